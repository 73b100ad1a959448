/*
 * Receives store notifications through the IRDOStoreEvents interface and forwards each one to a
 * matching delegate held in a public field. Each callback method checks its own field and, when a
 * handler is set, passes its string arguments on unchanged. When the field is null, the
 * notification is dropped with no effect and no error. The delegate fields, plus an integer
 * cookie, are the only state. Because the fields are public, any code holding the instance can set
 * or clear handlers at any time, and the internal constructor starts every one of them empty.
 */
namespace Redemption
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through the interfaces it implements, here IRDOStoreEvents; FHidden
    /// marks the type as hidden in a type library so browsers do not list it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRDOStoreEvents_SinkHelper : IRDOStoreEvents
    {
        /// <summary>
        /// Each event has one delegate field, and null means no handler. Assigning a new delegate
        /// replaces whatever was there rather than adding to it, so if several handlers must run
        /// they have to be combined into one delegate before assignment.
        /// </summary>
        public IRDOStoreEvents_OnNewMailEventHandler m_OnNewMailDelegate;
        public IRDOStoreEvents_OnMessageCreatedEventHandler m_OnMessageCreatedDelegate;
        public IRDOStoreEvents_OnFolderCreatedEventHandler m_OnFolderCreatedDelegate;
        public IRDOStoreEvents_OnMessageCopiedEventHandler m_OnMessageCopiedDelegate;
        public IRDOStoreEvents_OnFolderCopiedEventHandler m_OnFolderCopiedDelegate;
        public IRDOStoreEvents_OnMessageDeletedEventHandler m_OnMessageDeletedDelegate;
        public IRDOStoreEvents_OnFolderDeletedEventHandler m_OnFolderDeletedDelegate;
        public IRDOStoreEvents_OnMessageModifiedEventHandler m_OnMessageModifiedDelegate;
        public IRDOStoreEvents_OnFolderModifiedEventHandler m_OnFolderModifiedDelegate;
        public IRDOStoreEvents_OnMessageMovedEventHandler m_OnMessageMovedDelegate;
        public IRDOStoreEvents_OnFolderMovedEventHandler m_OnFolderMovedDelegate;
        public IRDOStoreEvents_OnSearchCompleteEventHandler m_OnSearchCompleteDelegate;
        public IRDOStoreEvents_OnFolderMovedExEventHandler m_OnFolderMovedExDelegate;
        public IRDOStoreEvents_OnMessageMovedExEventHandler m_OnMessageMovedExDelegate;
        public IRDOStoreEvents_OnMessageCreatedExEventHandler m_OnMessageCreatedExDelegate;
        public IRDOStoreEvents_OnMessageDeletedExEventHandler m_OnMessageDeletedExDelegate;
        public IRDOStoreEvents_OnMessageModifiedExEventHandler m_OnMessageModifiedExDelegate;
        /// <summary>
        /// Set to zero by the constructor and never read anywhere in this class.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Calls the handler with the same string it received. If the delegate is multicast, every
        /// target runs in order, and an exception thrown by a handler leaves this method and
        /// reaches its caller.
        /// </summary>
        public void OnNewMail(string param0)
        {
            if (this.m_OnNewMailDelegate != null)
            {
                this.m_OnNewMailDelegate(param0);
                // The return only leaves early; with no handler, control falls off the end
                // instead, so both paths do nothing further.
                return;
            }
        }

        public void OnMessageCreated(string param0)
        {
            if (this.m_OnMessageCreatedDelegate != null)
            {
                this.m_OnMessageCreatedDelegate(param0);
                return;
            }
        }

        public void OnFolderCreated(string param0)
        {
            if (this.m_OnFolderCreatedDelegate != null)
            {
                this.m_OnFolderCreatedDelegate(param0);
                return;
            }
        }

        public void OnMessageCopied(string param0)
        {
            if (this.m_OnMessageCopiedDelegate != null)
            {
                this.m_OnMessageCopiedDelegate(param0);
                return;
            }
        }

        public void OnFolderCopied(string param0)
        {
            if (this.m_OnFolderCopiedDelegate != null)
            {
                this.m_OnFolderCopiedDelegate(param0);
                return;
            }
        }

        public void OnMessageDeleted(string param0)
        {
            if (this.m_OnMessageDeletedDelegate != null)
            {
                this.m_OnMessageDeletedDelegate(param0);
                return;
            }
        }

        public void OnFolderDeleted(string param0)
        {
            if (this.m_OnFolderDeletedDelegate != null)
            {
                this.m_OnFolderDeletedDelegate(param0);
                return;
            }
        }

        public void OnMessageModified(string param0)
        {
            if (this.m_OnMessageModifiedDelegate != null)
            {
                this.m_OnMessageModifiedDelegate(param0);
                return;
            }
        }

        public void OnFolderModified(string param0)
        {
            if (this.m_OnFolderModifiedDelegate != null)
            {
                this.m_OnFolderModifiedDelegate(param0);
                return;
            }
        }

        public void OnMessageMoved(string param0)
        {
            if (this.m_OnMessageMovedDelegate != null)
            {
                this.m_OnMessageMovedDelegate(param0);
                return;
            }
        }

        public void OnFolderMoved(string param0)
        {
            if (this.m_OnFolderMovedDelegate != null)
            {
                this.m_OnFolderMovedDelegate(param0);
                return;
            }
        }

        public void OnSearchComplete(string param0)
        {
            if (this.m_OnSearchCompleteDelegate != null)
            {
                this.m_OnSearchCompleteDelegate(param0);
                return;
            }
        }

        /// <summary>
        /// Same pattern with three arguments, forwarded in the same positions. The three-argument
        /// Ex handlers are separate fields from the one-argument OnFolderMoved and OnMessageMoved
        /// handlers, so code that wants both forms must set both fields.
        /// </summary>
        public void OnFolderMovedEx(string param0, string param1, string param2)
        {
            if (this.m_OnFolderMovedExDelegate != null)
            {
                this.m_OnFolderMovedExDelegate(param0, param1, param2);
                return;
            }
        }

        public void OnMessageMovedEx(string param0, string param1, string param2)
        {
            if (this.m_OnMessageMovedExDelegate != null)
            {
                this.m_OnMessageMovedExDelegate(param0, param1, param2);
                return;
            }
        }

        /// <summary>
        /// Two-argument variant; the arguments pass through with no null or empty check, so
        /// handlers must cope with whatever strings arrive.
        /// </summary>
        public void OnMessageCreatedEx(string param0, string param1)
        {
            if (this.m_OnMessageCreatedExDelegate != null)
            {
                this.m_OnMessageCreatedExDelegate(param0, param1);
                return;
            }
        }

        public void OnMessageDeletedEx(string param0, string param1)
        {
            if (this.m_OnMessageDeletedExDelegate != null)
            {
                this.m_OnMessageDeletedExDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Last of the forwarding methods; like the others, it returns nothing and reports nothing
        /// back when no handler is attached.
        /// </summary>
        public void OnMessageModifiedEx(string param0, string param1)
        {
            if (this.m_OnMessageModifiedExDelegate != null)
            {
                this.m_OnMessageModifiedExDelegate(param0, param1);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The explicit assignments
        /// match the values the runtime already gives new fields, so removing them would not change
        /// behaviour.
        /// </summary>
        internal IRDOStoreEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnNewMailDelegate = null;
            this.m_OnMessageCreatedDelegate = null;
            this.m_OnFolderCreatedDelegate = null;
            this.m_OnMessageCopiedDelegate = null;
            this.m_OnFolderCopiedDelegate = null;
            this.m_OnMessageDeletedDelegate = null;
            this.m_OnFolderDeletedDelegate = null;
            this.m_OnMessageModifiedDelegate = null;
            this.m_OnFolderModifiedDelegate = null;
            this.m_OnMessageMovedDelegate = null;
            this.m_OnFolderMovedDelegate = null;
            this.m_OnSearchCompleteDelegate = null;
            this.m_OnFolderMovedExDelegate = null;
            this.m_OnMessageMovedExDelegate = null;
            this.m_OnMessageCreatedExDelegate = null;
            this.m_OnMessageDeletedExDelegate = null;
            this.m_OnMessageModifiedExDelegate = null;
        }
    }
}
