/*
 * Wraps a COM collection of recipients. Count, Item and Remove work by integer index. Add and
 * AddEx create a recipient and return its wrapper, and ResolveAll resolves the whole set in one
 * call. Implementing IEnumerable lets foreach walk the collection through GetEnumerator.
 */
namespace Redemption
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("094E97DD-AD9E-48E5-A01B-2B05B150CD64"), ComImport, ClassInterface((short) 0)]
    public class SafeRecipientsClass : ISafeRecipients, SafeRecipients, System.Collections.IEnumerable
    {
        /// <summary>
        /// Count shares DispId 80 with ReplyRecipientNames in the mail item wrapper. DispIds are
        /// scoped to each COM type, so the two do not collide.
        /// </summary>
        [DispId(80)]
        public virtual extern int Count { [DispId(80), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SafeRecipient Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Item takes an int index. The COM object decides which index is the first one and what
        /// happens when an index is out of range.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SafeRecipient Item([In] int Index);
        [DispId(0x54), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ResolveAll();

        /// <summary>
        /// RawTable is returned as a bare IUnknown typed as object, unlike MAPITable below, which
        /// is marshaled to a typed interface.
        /// </summary>
        [DispId(1)]
        public virtual extern object RawTable { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(0xf000)]
        public virtual extern object Application { [DispId(0xf000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0xf00a)]
        public virtual extern int Class { [DispId(0xf00a), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xf00b)]
        public virtual extern object Session { [DispId(0xf00b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0xf001)]
        public virtual extern object Parent { [DispId(0xf001), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// DispId -4 is the standard COM ID for a new enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as a .NET IEnumerator, which is what lets foreach work over this
        /// collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        public virtual extern MAPITable MAPITable { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Only Name is required. Address, AddressType and Type are optional VARIANTs, and any that
        /// a caller omits are left to the COM object to fill in.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SafeRecipient AddEx([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Address, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddressType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
    }
}
