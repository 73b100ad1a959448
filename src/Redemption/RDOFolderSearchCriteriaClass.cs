/*
 * Wraps a folder's search criteria as a COM object. Clear, SetKind and the Restriction and AsSQL
 * properties are each forwarded by dispatch ID. SetKind returns a _Restriction for the chosen
 * RestrictionKind, and AsSQL reads or writes the criteria as text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("A16E63FB-A057-4056-9103-4E40F02BA9A2")]
    public class RDOFolderSearchCriteriaClass : IRDOFolderSearchCriteria, RDOFolderSearchCriteria
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Clear();
        /// <summary>
        /// Restriction has only a getter, so a restriction object comes either from this property
        /// or from the value SetKind returns.
        /// </summary>
        [DispId(3)]
        public virtual extern _Restriction Restriction
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// SetKind takes a RestrictionKind enum value and returns the resulting _Restriction
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction SetKind([In] RestrictionKind Kind);
        /// <summary>
        /// AsSQL can be both read and written, and its text is marshaled as a BSTR in each
        /// direction.
        /// </summary>
        [DispId(1610743811)]
        public virtual extern string AsSQL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
