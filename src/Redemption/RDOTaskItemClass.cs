/*
 * Exposes a COM task item to managed code through a ComImport proxy. The proxy's extern members
 * carry DispIds, and the runtime forwards each call or property access to the COM object instead
 * of running a managed body. General message operations sit alongside task fields for work, dates,
 * delegation, ownership, status and recurrence. These include property-tag access, Save, Send,
 * Move, Reply and Forward. Events from the item arrive through IRDOMailEvents_Event, which the
 * class implements as its managed event interface.
 */
namespace Redemption {
    using System;
    using System.Resources;
    using System.Security;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// The string given to ComSourceInterfaces is a null-terminated list of event interface names.
    /// The runtime uses it to connect handlers added through IRDOMailEvents_Event to the COM
    /// object's connection point.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F9AFD2A9-120C-4AAC-A0BA-E9BB5E5FF504")]
    [ComSourceInterfaces("Redemption.IRDOMailEvents\0")]
    public class RDOTaskItemClass : IRDOTaskItem, RDOTaskItem, IRDOMailEvents_Event {
        
        /// <summary>
        /// ID travels as a VARIANT, so any VARIANT-compatible value can be handed over; the int
        /// result is whatever the COM object returns.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIDsFromNames([In] [MarshalAs(UnmanagedType.BStr)] string GUID, [In] [MarshalAs(UnmanagedType.Struct)] object ID);
        
        /// <summary>
        /// Optional object parameters marshalled as Struct travel as VARIANTs. When a caller leaves
        /// UseUnicode out, C# supplies Type.Missing, which COM receives as a missing argument, so
        /// the COM object applies its own default.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PropList GetPropList([In] int Flags, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object UseUnicode);
        
        /// <summary>
        /// MAPIProp is marshalled as a raw IUnknown, so any COM object can be passed; no managed
        /// type check happens before the call.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern NamedProperty GetNamesFromIDs([In] [MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);
        
        /// <summary>
        /// DestObj is a VARIANT, so whether the destination is acceptable is decided only on the
        /// COM side.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([In] [MarshalAs(UnmanagedType.Struct)] object DestObj);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Send();
        
        /// <summary>
        /// Path goes across as a BSTR. Type is optional; leaving it out passes a missing argument
        /// and lets the COM object pick the format.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Same parameter shape as Import: a BSTR path plus an optional VARIANT format, each
        /// forwarded unchanged.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Path, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Type);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object DeleteFlags);
        
        /// <summary>
        /// The moved item comes back as an RDOMail interface pointer, a separate reference from
        /// this proxy.
        /// </summary>
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOMail Move([In] [MarshalAs(UnmanagedType.Interface)] RDOFolder DestFolder);
        
        /// <summary>
        /// Reply, ReplyAll and Forward each make one COM call and return a new RDOMail interface
        /// rather than changing this item's proxy.
        /// </summary>
        [DispId(74)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOMail Reply();
        
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOMail ReplyAll();
        
        [DispId(76)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOMail Forward();
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortSubmit();
        
        /// <summary>
        /// Modal and ParentWnd are independent optional VARIANTs, so either can be omitted on its
        /// own.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Modal, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ParentWnd);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintOut([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ParentWnd);
        
        /// <summary>
        /// Action is passed as the rdoMessageAction enum value, marshalled as its underlying
        /// integer.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoAction([In] rdoMessageAction Action, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ParentWnd);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DesignForm([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ParentWnd);
        
        /// <summary>
        /// Tags goes in as a single VARIANT. The result is a SAFEARRAY of VARIANTs surfaced as
        /// System.Array, so the caller must cast each element.
        /// </summary>
        [DispId(1610809506)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_VARIANT)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array GetProps([In] [MarshalAs(UnmanagedType.Struct)] object Tags);
        
        /// <summary>
        /// ParentMessage is required and passed as an interface pointer; SubjectPrefix is an
        /// optional VARIANT.
        /// </summary>
        [DispId(1610809505)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateConversationIndex([In] [MarshalAs(UnmanagedType.Interface)] RDOMail ParentMessage, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object SubjectPrefix);
        
        [DispId(1610809498)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarkRead([In] bool SuppressReceipt);
        
        /// <summary>
        /// Getter and setter share one DispId because COM names a property by a single id and tells
        /// reads from writes by the kind of invocation. The same pattern repeats for every
        /// read-write property below.
        /// </summary>
        [DispId(1610874880)]
        public virtual extern int ActualWork {
[DispId(1610874880)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874880)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// Both directions marshal the value as a BSTR.
        /// </summary>
        [DispId(1610874882)]
        public virtual extern string CardData {
[DispId(1610874882)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874882)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        [DispId(1610874884)]
        public virtual extern bool Complete {
[DispId(1610874884)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874884)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// ContactNames is read-only and returns one string. Contacts returns the names as a
        /// SAFEARRAY of BSTRs surfaced as System.Array, whose elements are strings.
        /// </summary>
        [DispId(1610874886)]
        public virtual extern string ContactNames {
[DispId(1610874886)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        /// <summary>
        /// Read-only; the array comes back as a SAFEARRAY of BSTR elements.
        /// </summary>
        [DispId(1610874888)]
        public virtual extern Array Contacts {
[DispId(1610874888)]
[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_BSTR)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        /// <summary>
        /// DateTime values cross COM as the OLE DATE type; the runtime converts in both directions
        /// for DateCompleted, DueDate and StartDate.
        /// </summary>
        [DispId(1610874890)]
        public virtual extern System.DateTime DateCompleted {
[DispId(1610874890)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874890)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// The enum is exchanged as its underlying integer; the proxy does not validate values
        /// outside rdoTaskDelegationState.
        /// </summary>
        [DispId(1610874892)]
        public virtual extern rdoTaskDelegationState DelegationState {
[DispId(1610874892)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874892)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        [DispId(1610874894)]
        public virtual extern string Delegator {
[DispId(1610874894)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        [DispId(1610874897)]
        public virtual extern System.DateTime DueDate {
[DispId(1610874897)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874897)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// Read-only. The recurrence members further down (GetRecurrencePattern,
        /// ClearRecurrencePattern, SkipRecurrence, RecurrenceState) are the ones that act on
        /// recurrence.
        /// </summary>
        [DispId(1610874899)]
        public virtual extern bool IsRecurring {
[DispId(1610874899)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        [DispId(1610874900)]
        public virtual extern int Ordinal {
[DispId(1610874900)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874900)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        [DispId(1610874902)]
        public virtual extern string Owner {
[DispId(1610874902)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874902)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        /// <summary>
        /// Read-only; no setter exists, unlike Owner above.
        /// </summary>
        [DispId(1610874904)]
        public virtual extern rdoTaskOwnership Ownership_ {
[DispId(1610874904)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        /// <summary>
        /// Plain int in both directions; any range limits are enforced, if at all, by the COM
        /// object.
        /// </summary>
        [DispId(1610874905)]
        public virtual extern int PercentComplete {
[DispId(1610874905)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874905)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// Read-only here.
        /// </summary>
        [DispId(1610874907)]
        public virtual extern rdoTaskResponse ResponseState {
[DispId(1610874907)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        [DispId(1610874908)]
        public virtual extern string Role {
[DispId(1610874908)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874908)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        /// <summary>
        /// BSTR in both directions, like Role and the recipient-list properties.
        /// </summary>
        [DispId(1610874910)]
        public virtual extern string SchedulePlusPriority {
[DispId(1610874910)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874910)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        [DispId(1610874912)]
        public virtual extern System.DateTime StartDate {
[DispId(1610874912)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874912)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        [DispId(1610874914)]
        public virtual extern rdoTaskStatus Status {
[DispId(1610874914)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874914)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        [DispId(1610874916)]
        public virtual extern string StatusOnCompletionRecipients {
[DispId(1610874916)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874916)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        [DispId(1610874918)]
        public virtual extern string StatusUpdateRecipients {
[DispId(1610874918)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874918)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
[param: MarshalAs(UnmanagedType.BStr)]
set;
        }
        
        [DispId(1610874920)]
        public virtual extern bool TeamTask {
[DispId(1610874920)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874920)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        [DispId(1610874922)]
        public virtual extern int TotalWork {
[DispId(1610874922)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
[DispId(1610874922)]
[MethodImpl(MethodImplOptions.InternalCall)]
[param: In()]
set;
        }
        
        /// <summary>
        /// Returns an RDOTaskItem interface pointer, which is distinct from this proxy.
        /// </summary>
        [DispId(1610874924)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOTaskItem Assign();
        
        [DispId(1610874925)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void cancelResponseState();
        
        [DispId(1610874926)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRecurrencePattern();
        
        [DispId(1610874927)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDORecurrencePattern GetRecurrencePattern();
        
        [DispId(1610874928)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarkComplete();
        
        /// <summary>
        /// Response is required. fNoUI and fAdditionalTextDialog are optional VARIANTs; each can be
        /// omitted separately, and its absence is passed to the COM object as a missing argument.
        /// </summary>
        [DispId(1610874929)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOTaskItem Respond([In()] rdoTaskResponse Response, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object fNoUI, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object fAdditionalTextDialog);
        
        [DispId(1610874930)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SkipRecurrence();
        
        /// <summary>
        /// The result is marshalled as IDispatch and typed object, so callers must cast it or use
        /// late binding to reach its members.
        /// </summary>
        [DispId(1610874931)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object StatusReport();
        
        /// <summary>
        /// Read-only enum exchanged as its underlying integer.
        /// </summary>
        [DispId(1610874932)]
        public virtual extern rdoRecurrenceState RecurrenceState {
[DispId(1610874932)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
    }
}
