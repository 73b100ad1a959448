/*
 * Declares a managed view of a COM collection of RDOMail items. Callers can read items by index,
 * step through them with first, last, next and previous calls, iterate with foreach, filter with
 * Find, FindNext and Restrict, or sort. Every member is an extern InternalCall forwarded to the
 * COM object, and the class has no fields, so all state lives in that object. Events come from the
 * IRDOItemsEvents source interface, surfaced to .NET through IRDOItemsEvents_Event.
 */
namespace Redemption
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event source interface, with the trailing \0 ending its
    /// null-delimited list. Handlers attached through IRDOItemsEvents_Event are connected to that
    /// COM event source.
    /// </summary>
    [ComSourceInterfaces("Redemption.IRDOItemsEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("B07F6617-FEC1-47B9-87AC-264CAE52C366"), ComImport]
    public class RDOItemsClass : IRDOItems, RDOItems, IRDOItemsEvents_Event, IEnumerable
    {
        /// <summary>
        /// Add's Type is an optional VARIANT that callers may leave out. The new item comes back as
        /// an RDOMail interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail GetFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail GetLast();
        /// <summary>
        /// GetNext and GetPrevious take no arguments and this class stores nothing, so any position
        /// they step from is held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail GetNext();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail GetPrevious();
        /// <summary>
        /// Item takes Index as a VARIANT, so any type the COM side accepts can be passed. Remove
        /// below accepts only an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void Remove([In] int Index, [Optional, MarshalAs(UnmanagedType.Struct), In] object DeleteFlags);
        /// <summary>
        /// DispId -4 is the standard new-enum member. EnumeratorToEnumVariantMarshaler turns the
        /// COM IEnumVARIANT into the IEnumerator that foreach consumes, and TypeLibFunc 0x100 is
        /// TypeLibFuncFlags.FDefaultCollelem.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x100)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail _Restore([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail Find([In, MarshalAs(UnmanagedType.BStr)] string Filter);
        /// <summary>
        /// FindNext takes no filter, so whatever filter it applies is not passed through this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOMail FindNext();
        /// <summary>
        /// Restrict sends the filter as a BSTR and returns a separate RDOItems interface pointer,
        /// typed as the interface rather than as RDOItemsClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOItems Restrict([MarshalAs(UnmanagedType.BStr), In] string Filter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743825)]
        public virtual extern void Sort([In, MarshalAs(UnmanagedType.Struct)] object Property, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Descending);

        /// <summary>
        /// Count is read-only, and each read is a fresh call into the COM object rather than a
        /// cached value.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern MAPITable MAPITable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The indexer explicitly implements RDOItems, so it is reachable only through an RDOItems
        /// reference, not through an RDOItemsClass variable; code holding the class can call Item
        /// instead.
        /// </summary>
        extern RDOMail RDOItems.this[object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
