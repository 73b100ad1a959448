/*
 * Wraps one COM recipient. Most properties only describe it, while Type, AddressEntry and the
 * three tracking properties can also be set. Delete, Resolve and FreeBusy act on the recipient
 * itself. Unlike the item wrappers, this class has no TypeLibType attribute. Application, Session
 * and Parent come back as IDispatch pointers typed only as object, so callers need a cast or late
 * binding to use them.
 */
namespace Redemption
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("D79392C4-324D-47CF-8400-C6B654283119"), ComImport, ClassInterface((short) 0)]
    public class SafeRecipientClass : ISafeRecipient, SafeRecipient
    {
        [DispId(0xf000)]
        public virtual extern object Application { [DispId(0xf000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0xf00a)]
        public virtual extern int Class { [DispId(0xf00a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xf00b)]
        public virtual extern object Session { [DispId(0xf00b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x6d)]
        public virtual extern object Parent { [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x3003)]
        public virtual extern string Address { [DispId(0x3003), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// AddressEntry can be both read and set, and in both directions it is marshaled as an
        /// interface pointer rather than a VARIANT.
        /// </summary>
        [DispId(0x79)]
        public virtual extern AddressEntry AddressEntry { [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x3900)]
        public virtual extern int DisplayType { [DispId(0x3900), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xf01e)]
        public virtual extern string EntryID { [DispId(0xf01e), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b)]
        public virtual extern int Index { [DispId(0x5b), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3001)]
        public virtual extern string Name { [DispId(0x3001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Resolved only reports the current state. Resolve, further down, makes the attempt and
        /// returns its outcome as a bool.
        /// </summary>
        [DispId(100)]
        public virtual extern bool Resolved { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Type is a writable int that goes to the COM object as it stands, with no check on the
        /// managed side.
        /// </summary>
        [DispId(0xc15)]
        public virtual extern int Type { [DispId(0xc15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xc15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// When called without an argument, ShowDialog is false.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Resolve([In] bool ShowDialog = false);
        /// <summary>
        /// Start is a DateTime, which the default marshaling turns into a COM DATE. MinPerChar is a
        /// plain int. CompleteFormat is an optional VARIANT that can be left out. The result comes
        /// back as a BSTR string.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FreeBusy([In] DateTime Start, [In] int MinPerChar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CompleteFormat);

        /// <summary>
        /// TrackingStatus, TrackingStatusTime and SendRichInfo use DispIds from a different range
        /// than the other members, and each accessor must repeat the same ID as its property.
        /// </summary>
        [DispId(0x60020013)]
        public virtual extern int TrackingStatus { [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020015)]
        public virtual extern DateTime TrackingStatusTime { [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020017)]
        public virtual extern bool SendRichInfo { [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
