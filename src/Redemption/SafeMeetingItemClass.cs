/*
 * Wraps the COM meeting item type in the same way as the mail item wrapper. It uses the same
 * DispIds for its five methods but exposes only the sender name, the HTML body and the dirty flag,
 * all read-only.
 */
namespace Redemption
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("FA2CBAFB-F7B1-4F41-9B7A-73329A6C1CB7"), ComImport, ClassInterface((short) 0), TypeLibType((short) 2)]
    public class SafeMeetingItemClass : ISafeMeetingItem, SafeMeetingItem
    {
        [DispId(0xbadbad), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIDsFromNames([In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, MarshalAs(UnmanagedType.Struct)] object ID);
        [DispId(0xf075), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Send();
        /// <summary>
        /// When Type is omitted, 3 is passed as a plain int rather than as a VARIANT, so a caller
        /// cannot send a missing marker here.
        /// </summary>
        [DispId(0xbadbb0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int Type = 3);
        /// <summary>
        /// Path is marshaled as a BSTR. An omitted Type leaves the choice to the COM object.
        /// </summary>
        [DispId(0xf051), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [DispId(0xbadbb2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([In, MarshalAs(UnmanagedType.Struct)] object Item);

        [DispId(0xc1a)]
        public virtual extern string SenderName { [DispId(0xc1a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xf404)]
        public virtual extern string HTMLBody { [DispId(0xf404), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This DispId for IsDirty matches the post item wrapper but not the mail item one, so it
        /// cannot be copied between wrappers unchecked.
        /// </summary>
        [DispId(0x60040002)]
        public virtual extern bool IsDirty { [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
