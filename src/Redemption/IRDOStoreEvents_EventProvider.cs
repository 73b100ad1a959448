/*
 * Connects .NET event handlers to a COM connection point on the object given to the constructor.
 * Each of the seventeen events on IRDOStoreEvents_Event goes through an explicit accessor to a
 * matching add_/remove_ pair. An add creates a new IRDOStoreEvents_SinkHelper, registers it with
 * Advise, and keeps it with its cookie in one shared list. A remove finds the first helper holding
 * an equal delegate, calls Unadvise and drops it. Init looks up the connection point on the first
 * add, and it is released when the last helper goes. Every add and remove serializes on the
 * instance's own monitor.
 */
namespace Redemption {
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Threading;
    using System;

    internal sealed partial class IRDOStoreEvents_EventProvider : IRDOStoreEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and never cleared or released here. Init queries it again
        /// each time the connection point has to be found after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add and again after the last helper is removed. Every add tests it
        /// for null to decide whether Init must run first. Init sets it together with the helper
        /// list, and both are cleared together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one helper per successful add, across all seventeen events, in the order they were
        /// added. Every remove tests it for null, so a remove before any add, or after the last
        /// removal, does nothing. It is a non-generic ArrayList, so items are cast back to
        /// IRDOStoreEvents_SinkHelper.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Finds the connection point for the fixed interface id in tmp_guid and starts an empty
        /// helper list. Callers run it only under the lock and only when m_ConnectionPoint is null.
        /// That happens on the very first add, or on the first add after the last helper was
        /// removed.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor requires exactly sixteen bytes. The result is the id of
            // the outgoing interface passed to FindConnectionPoint.
            System.Guid tmp_guid = new System.Guid(new byte[] {0x7a, 0x37, 0x04, 0x43, 0x7c, 0x58, 0xb0, 0x4c, 0xa9, 0x51, 0x03, 0x49, 0x1a, 0x74, 0x46, 0x7d});
            // FindConnectionPoint is declared void in the ComTypes interface, so a failing HRESULT
            // surfaces as an exception. For example, that happens if the container has no
            // connection point for this id. The exception leaves both fields unchanged and leaves
            // the add through its finally, which releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A new list replaces the null left behind by a release, so helpers from an earlier
            // subscription cycle never mix with new ones.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one OnNewMail handler by giving the connection point its own sink helper.
        /// Calling it twice with the same delegate makes two helpers and two Advise registrations,
        /// and each later remove takes out only one of them. A null value still gets a helper and a
        /// cookie, but the remove methods can never match it.
        /// </summary>
        public void add_OnNewMail(IRDOStoreEvents_OnNewMailEventHandler value) {
            // All thirty-four add and remove methods lock this same monitor, so the list and the
            // connection point always change as a unit. Any outside code that locks this provider
            // instance also contends with them.
            Monitor.Enter(this);
            try  {
                // The lookup is lazy, so no COM work happens until someone first subscribes.
                if (m_ConnectionPoint == null) {
                    Init();
                }

                // The helper is the sink object handed to Advise, and it carries the cookie and
                // the delegate for this one subscription.
                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that identifies this connection. If Advise throws, the
                // helper never reaches the list, so nothing needs undoing.
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs the same value to end
                // this connection later.
                sinkHelper.m_dwCookie = cookie;
                // Only the OnNewMail field is assigned here. Each remove method tests its own
                // field for null, so a helper added for one event is never matched by another
                // event's remove.
                sinkHelper.m_OnNewMailDelegate = value;
                // The helper joins the list only after Advise has succeeded, so every listed
                // helper has a live cookie.
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                // The monitor is released even when Init or Advise throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription, the first helper whose OnNewMail delegate equals
        /// value. Nothing happens if the list is null or no helper matches.
        /// </summary>
        public void remove_OnNewMail(IRDOStoreEvents_OnNewMailEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    // The count is taken before RemoveAt, so cnt equal to 1 means this helper was
                    // the only one left for any event. For example, with one OnNewMail and one
                    // OnFolderMoved handler, removing OnNewMail sees cnt 2 and keeps the
                    // connection point. Removing OnFolderMoved afterwards sees cnt 1 and releases
                    // it.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, and for multicast delegates
                        // the whole invocation list. A fresh delegate for the same method on the
                        // same object therefore matches.
                        if (sinkHelper.m_OnNewMailDelegate != null && sinkHelper.m_OnNewMailDelegate.Equals(value)) {
                            // RemoveAt shifts the later items down. The loop breaks right after
                            // this, so no index is skipped and cnt is never used as a bound again.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise ends the COM connection identified by the cookie stored
                            // when this helper was added.
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            // After the last helper is gone, the runtime callable wrapper is
                            // released and both fields are nulled. The next add then calls Init
                            // and gets a fresh connection point from the container.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler that was added twice needs
                            // two removes.
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnNewMail steps but stores the handler in m_OnMessageCreatedDelegate. If
        /// no other event has a handler yet, this add is the one that runs Init.
        /// </summary>
        public void add_OnMessageCreated(IRDOStoreEvents_OnMessageCreatedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageCreatedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at helpers whose m_OnMessageCreatedDelegate is set. Its cnt still counts
        /// helpers of every event, so the connection point stays while any other subscription
        /// remains.
        /// </summary>
        public void remove_OnMessageCreated(IRDOStoreEvents_OnMessageCreatedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageCreatedDelegate != null && sinkHelper.m_OnMessageCreatedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            // Reached only when this OnMessageCreated helper was the last entry of
                            // the shared list.
                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lazy Init, Advise and cookie bookkeeping as the other adds, with the handler kept
        /// in m_OnFolderCreatedDelegate.
        /// </summary>
        public void add_OnFolderCreated(IRDOStoreEvents_OnFolderCreatedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderCreatedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The search is linear over all helpers, in add order. A handler for OnFolderCreated added
        /// after many other subscriptions is found only after those entries are checked.
        /// </summary>
        public void remove_OnFolderCreated(IRDOStoreEvents_OnFolderCreatedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderCreatedDelegate != null && sinkHelper.m_OnFolderCreatedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each OnMessageCopied handler gets its own Advise cookie, so three handlers mean three
        /// separate connections on the one connection point.
        /// </summary>
        public void add_OnMessageCopied(IRDOStoreEvents_OnMessageCopiedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageCopiedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends the first OnMessageCopied subscription whose delegate equals value. Its cookie goes
        /// back to Unadvise, and the connection point is released if the list held nothing else.
        /// </summary>
        public void remove_OnMessageCopied(IRDOStoreEvents_OnMessageCopiedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageCopiedDelegate != null && sinkHelper.m_OnMessageCopiedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnFolderCopiedDelegate after Advise has returned its cookie.
        /// </summary>
        public void add_OnFolderCopied(IRDOStoreEvents_OnFolderCopiedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderCopiedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching is by delegate equality, not by reference. Removing with a different but equal
        /// OnFolderCopied delegate still ends the earlier subscription.
        /// </summary>
        public void remove_OnFolderCopied(IRDOStoreEvents_OnFolderCopiedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderCopiedDelegate != null && sinkHelper.m_OnFolderCopiedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMessageDeleted handler. The lock is held across Init and Advise, so two
        /// threads adding at once cannot both run Init.
        /// </summary>
        public void add_OnMessageDeleted(IRDOStoreEvents_OnMessageDeletedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageDeletedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A remove for OnMessageDeleted that finds no equal delegate leaves the list and the
        /// connection point as they were.
        /// </summary>
        public void remove_OnMessageDeleted(IRDOStoreEvents_OnMessageDeletedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageDeletedDelegate != null && sinkHelper.m_OnMessageDeletedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnFolderDeleted helper with its own cookie. The helper list grows by one for
        /// every successful call.
        /// </summary>
        public void add_OnFolderDeleted(IRDOStoreEvents_OnFolderDeletedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderDeletedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When this removes the last remaining helper, the wrapper for the connection point is
        /// released and the container is queried again on the next add.
        /// </summary>
        public void remove_OnFolderDeleted(IRDOStoreEvents_OnFolderDeletedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderDeletedDelegate != null && sinkHelper.m_OnFolderDeletedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnMessageModifiedDelegate. The non-Ex and Ex modified events use
        /// separate fields and separate helpers.
        /// </summary>
        public void add_OnMessageModified(IRDOStoreEvents_OnMessageModifiedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageModifiedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only helpers with m_OnMessageModifiedDelegate set are candidates. Helpers for
        /// OnMessageModifiedEx are never touched here.
        /// </summary>
        public void remove_OnMessageModified(IRDOStoreEvents_OnMessageModifiedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageModifiedDelegate != null && sinkHelper.m_OnMessageModifiedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same subscription steps, keeping the handler in m_OnFolderModifiedDelegate and the
        /// cookie beside it.
        /// </summary>
        public void add_OnFolderModified(IRDOStoreEvents_OnFolderModifiedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderModifiedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The helper leaves the list before Unadvise runs. If Unadvise throws, the helper stays
        /// out of the list, and the release check after it is skipped for that call.
        /// </summary>
        public void remove_OnFolderModified(IRDOStoreEvents_OnFolderModifiedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderModifiedDelegate != null && sinkHelper.m_OnFolderModifiedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMessageMoved handler, which is separate from any OnMessageMovedEx
        /// handler even when both wrap the same method.
        /// </summary>
        public void add_OnMessageMoved(IRDOStoreEvents_OnMessageMovedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageMovedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first equal OnMessageMoved delegate. With cnt 1 it also drops the connection
        /// point and the list.
        /// </summary>
        public void remove_OnMessageMoved(IRDOStoreEvents_OnMessageMovedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageMovedDelegate != null && sinkHelper.m_OnMessageMovedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnFolderMovedDelegate. The OnFolderMovedEx event keeps its own
        /// field.
        /// </summary>
        public void add_OnFolderMoved(IRDOStoreEvents_OnFolderMovedEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderMovedDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// An OnFolderMoved remove cannot affect OnFolderMovedEx helpers, because only
        /// m_OnFolderMovedDelegate is compared.
        /// </summary>
        public void remove_OnFolderMoved(IRDOStoreEvents_OnFolderMovedEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderMovedDelegate != null && sinkHelper.m_OnFolderMovedDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each OnSearchComplete handler gets a helper and a cookie of its own, just like the
        /// change events.
        /// </summary>
        public void add_OnSearchComplete(IRDOStoreEvents_OnSearchCompleteEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSearchCompleteDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnSearchComplete subscription. Other search-complete handlers, and all other
        /// events, stay connected.
        /// </summary>
        public void remove_OnSearchComplete(IRDOStoreEvents_OnSearchCompleteEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnSearchCompleteDelegate != null && sinkHelper.m_OnSearchCompleteDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnFolderMovedExDelegate. An add for this event alone is enough
        /// to start the connection point.
        /// </summary>
        public void add_OnFolderMovedEx(IRDOStoreEvents_OnFolderMovedExEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFolderMovedExDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only m_OnFolderMovedExDelegate, then unadvises with the cookie saved by
        /// add_OnFolderMovedEx.
        /// </summary>
        public void remove_OnFolderMovedEx(IRDOStoreEvents_OnFolderMovedExEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnFolderMovedExDelegate != null && sinkHelper.m_OnFolderMovedExDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMessageMovedEx handler under the shared lock, calling Init first if no
        /// connection point is held.
        /// </summary>
        public void add_OnMessageMovedEx(IRDOStoreEvents_OnMessageMovedExEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageMovedExDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After a match, the helper is removed, its cookie is unadvised, and the shared connection
        /// point is released if it was the only helper.
        /// </summary>
        public void remove_OnMessageMovedEx(IRDOStoreEvents_OnMessageMovedExEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageMovedExDelegate != null && sinkHelper.m_OnMessageMovedExDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnMessageCreatedExDelegate. A handler on both OnMessageCreated
        /// and OnMessageCreatedEx makes two helpers.
        /// </summary>
        public void add_OnMessageCreatedEx(IRDOStoreEvents_OnMessageCreatedExEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageCreatedExDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Checks only m_OnMessageCreatedExDelegate, so removing from this event leaves any
        /// OnMessageCreated subscription intact.
        /// </summary>
        public void remove_OnMessageCreatedEx(IRDOStoreEvents_OnMessageCreatedExEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageCreatedExDelegate != null && sinkHelper.m_OnMessageCreatedExDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMessageDeletedEx helper. A throw from Init or Advise propagates to the caller
        /// with the list unchanged.
        /// </summary>
        public void add_OnMessageDeletedEx(IRDOStoreEvents_OnMessageDeletedExEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageDeletedExDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnMessageDeletedEx helper with an equal delegate. A second equal
        /// handler, if any, stays subscribed.
        /// </summary>
        public void remove_OnMessageDeletedEx(IRDOStoreEvents_OnMessageDeletedExEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageDeletedExDelegate != null && sinkHelper.m_OnMessageDeletedExDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_OnMessageModifiedExDelegate, following the same Init, Advise,
        /// cookie and list order as every other add.
        /// </summary>
        public void add_OnMessageModifiedEx(IRDOStoreEvents_OnMessageModifiedExEventHandler value) {
            Monitor.Enter(this);
            try  {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                IRDOStoreEvents_SinkHelper sinkHelper = new IRDOStoreEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise (sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMessageModifiedExDelegate = value;
                m_aEventSinkHelpers.Add (sinkHelper);
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This is the last remove pair. Like the others, it releases the connection point only
        /// when its match was the single helper left in the list.
        /// </summary>
        public void remove_OnMessageModifiedEx(IRDOStoreEvents_OnMessageModifiedExEventHandler value) {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        IRDOStoreEvents_SinkHelper sinkHelper = (IRDOStoreEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_OnMessageModifiedExDelegate != null && sinkHelper.m_OnMessageModifiedExDelegate.Equals(value)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);

                            if (cnt == 1) {
                                Marshal.ReleaseComObject (m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keeps the container but does not look up the connection point. That waits for the first
        /// add. For a COM object the cast performs a QueryInterface, and it throws
        /// InvalidCastException if the object does not support IConnectionPointContainer.
        /// </summary>
        public IRDOStoreEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// Runs the instance's finalization logic directly and then stops the garbage collector
        /// from running it again.
        /// </summary>
        public void Dispose() {
            // GetMethod with NonPublic and Instance flags resolves the protected Finalize on the
            // runtime type, including one inherited from a base class. Invoke then calls it on
            // this instance with no arguments.
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Without this call, the garbage collector would later run Finalize a second time on
            // an object that Dispose already finalized.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The event is implemented explicitly, so += and -= reach it only through an
        /// IRDOStoreEvents_Event reference. Both go through the locked add_ and remove_ methods
        /// above.
        /// </summary>
        event IRDOStoreEvents_OnNewMailEventHandler IRDOStoreEvents_Event.OnNewMail {
            add { add_OnNewMail(value); }
            remove { remove_OnNewMail(value); }
        }

        /// <summary>
        /// Routes OnMessageCreated subscriptions to add_OnMessageCreated and
        /// remove_OnMessageCreated.
        /// </summary>
        event IRDOStoreEvents_OnMessageCreatedEventHandler IRDOStoreEvents_Event.OnMessageCreated {
            add { add_OnMessageCreated(value); }
            remove { remove_OnMessageCreated(value); }
        }

        /// <summary>
        /// Routes OnFolderCreated subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnFolderCreatedEventHandler IRDOStoreEvents_Event.OnFolderCreated {
            add { add_OnFolderCreated(value); }
            remove { remove_OnFolderCreated(value); }
        }

        /// <summary>
        /// Routes OnMessageCopied subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnMessageCopiedEventHandler IRDOStoreEvents_Event.OnMessageCopied {
            add { add_OnMessageCopied(value); }
            remove { remove_OnMessageCopied(value); }
        }

        /// <summary>
        /// Routes OnFolderCopied subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnFolderCopiedEventHandler IRDOStoreEvents_Event.OnFolderCopied {
            add { add_OnFolderCopied(value); }
            remove { remove_OnFolderCopied(value); }
        }

        /// <summary>
        /// Routes OnMessageDeleted subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnMessageDeletedEventHandler IRDOStoreEvents_Event.OnMessageDeleted {
            add { add_OnMessageDeleted(value); }
            remove { remove_OnMessageDeleted(value); }
        }

        /// <summary>
        /// Routes OnFolderDeleted subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnFolderDeletedEventHandler IRDOStoreEvents_Event.OnFolderDeleted {
            add { add_OnFolderDeleted(value); }
            remove { remove_OnFolderDeleted(value); }
        }

        /// <summary>
        /// Routes OnMessageModified subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnMessageModifiedEventHandler IRDOStoreEvents_Event.OnMessageModified {
            add { add_OnMessageModified(value); }
            remove { remove_OnMessageModified(value); }
        }

        /// <summary>
        /// Routes OnFolderModified subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnFolderModifiedEventHandler IRDOStoreEvents_Event.OnFolderModified {
            add { add_OnFolderModified(value); }
            remove { remove_OnFolderModified(value); }
        }

        /// <summary>
        /// Routes OnMessageMoved subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnMessageMovedEventHandler IRDOStoreEvents_Event.OnMessageMoved {
            add { add_OnMessageMoved(value); }
            remove { remove_OnMessageMoved(value); }
        }

        /// <summary>
        /// Routes OnFolderMoved subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnFolderMovedEventHandler IRDOStoreEvents_Event.OnFolderMoved {
            add { add_OnFolderMoved(value); }
            remove { remove_OnFolderMoved(value); }
        }

        /// <summary>
        /// Routes OnSearchComplete subscriptions to its add and remove pair.
        /// </summary>
        event IRDOStoreEvents_OnSearchCompleteEventHandler IRDOStoreEvents_Event.OnSearchComplete {
            add { add_OnSearchComplete(value); }
            remove { remove_OnSearchComplete(value); }
        }

        /// <summary>
        /// Routes OnFolderMovedEx subscriptions to its own pair, separate from OnFolderMoved.
        /// </summary>
        event IRDOStoreEvents_OnFolderMovedExEventHandler IRDOStoreEvents_Event.OnFolderMovedEx {
            add { add_OnFolderMovedEx(value); }
            remove { remove_OnFolderMovedEx(value); }
        }

        /// <summary>
        /// Routes OnMessageMovedEx subscriptions to its own pair, separate from OnMessageMoved.
        /// </summary>
        event IRDOStoreEvents_OnMessageMovedExEventHandler IRDOStoreEvents_Event.OnMessageMovedEx {
            add { add_OnMessageMovedEx(value); }
            remove { remove_OnMessageMovedEx(value); }
        }

        /// <summary>
        /// Routes OnMessageCreatedEx subscriptions to its own pair, separate from OnMessageCreated.
        /// </summary>
        event IRDOStoreEvents_OnMessageCreatedExEventHandler IRDOStoreEvents_Event.OnMessageCreatedEx {
            add { add_OnMessageCreatedEx(value); }
            remove { remove_OnMessageCreatedEx(value); }
        }

        /// <summary>
        /// Routes OnMessageDeletedEx subscriptions to its own pair, separate from OnMessageDeleted.
        /// </summary>
        event IRDOStoreEvents_OnMessageDeletedExEventHandler IRDOStoreEvents_Event.OnMessageDeletedEx {
            add { add_OnMessageDeletedEx(value); }
            remove { remove_OnMessageDeletedEx(value); }
        }

        /// <summary>
        /// Routes OnMessageModifiedEx subscriptions to its own pair. This is the last of the
        /// seventeen events sharing the one connection point and helper list.
        /// </summary>
        event IRDOStoreEvents_OnMessageModifiedExEventHandler IRDOStoreEvents_Event.OnMessageModifiedEx {
            add { add_OnMessageModifiedEx(value); }
            remove { remove_OnMessageModifiedEx(value); }
        }
    }
}
