/*
 * Wraps a COM task item. It has the same five methods as the report-item wrapper, under the same
 * DispIds: GetIDsFromNames, Send, Import, SaveAs and CopyTo. It adds read-only properties for
 * contact names, delegator, owner, two recipient lists and the HTML body, a Contacts value
 * returned as a VARIANT, and a dirty flag. Every member is an extern InternalCall stub, so each
 * read or call goes straight to the COM object, and nothing is stored or validated in managed
 * code. None of the properties has a setter, so this wrapper can inspect a task but cannot edit
 * these fields.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // ISafeTaskItem
    // SafeTaskItem

    [global::System.Runtime.InteropServices.Guid("7a41359e-0407-470f-b3f7-7c6a0f7c449a")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SafeTaskItemClass : global::Redemption.SafeTaskItem, global::Redemption.ISafeTaskItem
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(12245933)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   int GetIDsFromNames([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);
        /// <summary>
        /// Send carries the same DispId as on the report-item wrapper; the runtime dispatches by
        /// this number, so it must stay as it is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61557)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Send();
        /// <summary>
        /// Type defaults to 3 in C#, so Import(path) sends 3; the meaning of that value belongs to
        /// the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12245936)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Import([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.In()] int Type = 3);
        /// <summary>
        /// Type is Optional with no default value, so it may be left out; when present, it is
        /// passed as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61521)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void SaveAs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        /// <summary>
        /// Item is an untyped VARIANT, so the compiler cannot catch a wrong kind of target; the COM
        /// object decides at run time whether it accepts it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12245938)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void CopyTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

         // Properties

        [global::System.Runtime.InteropServices.DispId(34108)]
        public virtual extern   string ContactNames
        {
            // The BSTR returned by the COM object is turned into a managed string. There is no
            // setter, so the value is only read here.
            [global::System.Runtime.InteropServices.DispId(34108)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(34106)]
        public virtual extern   object Contacts
        {
            // Returned as a VARIANT, so the managed type is object. Callers must test or cast it
            // to whatever the COM object actually places in it.
            [global::System.Runtime.InteropServices.DispId(34106)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(33057)]
        public virtual extern   string Delegator
        {
            // Read-only BSTR getter; each read makes a fresh COM call.
            [global::System.Runtime.InteropServices.DispId(33057)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(33055)]
        public virtual extern   string Owner
        {
            // Read-only BSTR getter, like the other string properties of this class.
            [global::System.Runtime.InteropServices.DispId(33055)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(3587)]
        public virtual extern   string StatusUpdateRecipients
        {
            // The recipient list comes back as a single BSTR, not as a collection; any splitting
            // is left to the caller.
            [global::System.Runtime.InteropServices.DispId(3587)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(3586)]
        public virtual extern   string StatusOnCompletionRecipients
        {
            // Same shape as StatusUpdateRecipients, but under its own DispId, so the two values
            // are fetched separately.
            [global::System.Runtime.InteropServices.DispId(3586)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(62468)]
        public virtual extern   string HTMLBody
        {
            // HTMLBody is read-only here; the body is returned as one BSTR string.
            [global::System.Runtime.InteropServices.DispId(62468)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(1610874887)]
        public virtual extern   bool IsDirty
        {
            // IsDirty uses a DispId different from the one on SafeReportItemClass, so each wrapper
            // must keep its own number for the flag to resolve.
            [global::System.Runtime.InteropServices.DispId(1610874887)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
