/*
 * Declares a runtime-callable wrapper for a COM mail item. No member has a managed body, so the
 * runtime forwards each call to the COM object and matches it by the member's DispId. Creating the
 * class with new starts the COM object registered under the Guid. Every value crosses the boundary
 * by the MarshalAs rules shown: strings travel as BSTR and object parameters as VARIANT.
 */
namespace Redemption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 means no class interface is generated for this type, so its members are
    /// reached through the two interfaces it implements.
    /// </summary>
    [Guid("741BEEFD-AEC0-4AFF-84AF-4F61D15F5526"), ComImport, TypeLibType((short) 2), ClassInterface((short) 0)]
    public class SafeMailItemClass : ISafeMailItem, SafeMailItem
    {
        /// <summary>
        /// ID crosses as a VARIANT, so any managed value that maps to one can be passed, and the
        /// int result comes straight back from the COM call.
        /// </summary>
        [DispId(0xbadbad), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIDsFromNames([In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, MarshalAs(UnmanagedType.Struct)] object ID);
        [DispId(0xf075), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Send();
        /// <summary>
        /// If Type is omitted, the value 3 is passed as a plain int. What that value selects is
        /// decided by the COM object.
        /// </summary>
        [DispId(0xbadbb0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int Type = 3);
        /// <summary>
        /// Type is optional. When a C# caller leaves it out, a missing-argument marker is sent
        /// rather than a default value, so the COM object picks the format.
        /// </summary>
        [DispId(0xf051), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [DispId(0xbadbb2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([In, MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// Only getters are declared for this and every property below, so assigning one does not
        /// compile even where the COM object might accept a value.
        /// </summary>
        [DispId(0x42)]
        public virtual extern string SentOnBehalfOfName { [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xc1a)]
        public virtual extern string SenderName { [DispId(0xc1a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x40)]
        public virtual extern string ReceivedByName { [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x44)]
        public virtual extern string ReceivedOnBehalfOfName { [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(80)]
        public virtual extern string ReplyRecipientNames { [DispId(80), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xe04)]
        public virtual extern string To { [DispId(0xe04), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xe03)]
        public virtual extern string CC { [DispId(0xe03), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xe02)]
        public virtual extern string BCC { [DispId(0xe02), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xf013)]
        public virtual extern SafeRecipients ReplyRecipients { [DispId(0xf013), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0xf404)]
        public virtual extern string HTMLBody { [DispId(0xf404), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xc1f)]
        public virtual extern string SenderEmailAddress { [DispId(0xc1f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IsDirty has a different DispId here than in the meeting and post item wrappers. Each
        /// wrapper must keep the ID that its own COM type expects.
        /// </summary>
        [DispId(0x6004000b)]
        public virtual extern bool IsDirty { [DispId(0x6004000b), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
