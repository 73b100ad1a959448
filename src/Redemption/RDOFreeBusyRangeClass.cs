/*
 * Wraps a free/busy time range as a COM collection of RDOFreeBusySlot objects. Count and Item give
 * positional access, and GetEnumerator supports foreach. Start, End and LastUpdated are read-only
 * DateTime values reported by the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("65B1F7C5-5BF6-4C77-9DB2-62D4FC58C5E5")]
    public class RDOFreeBusyRangeClass : IRDOFreeBusyRange, RDOFreeBusyRange, IEnumerable
    {
        [DispId(1610743808)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }

        /// <summary>
        /// Item takes an int position and is meant to be paired with Count in indexed loops.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFreeBusySlot Item([In] int Index);
        /// <summary>
        /// Unlike the other collections here, this GetEnumerator has no FDefaultCollelem flag.
        /// Foreach still works because the enumerator marshaler converts the returned enumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Start, End and LastUpdated have getters only, so the range cannot be changed through
        /// this class.
        /// </summary>
        [DispId(1610743812)]
        public virtual extern DateTime Start
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            get;
        }

        [DispId(1610743813)]
        public virtual extern DateTime End
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
        }

        [DispId(1610743814)]
        public virtual extern DateTime LastUpdated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
        }
    }
}
