/*
 * Wraps a collection of folders as a COM object that supports lookup, creation, removal and two
 * ways of walking its members. GetFirst, GetLast, GetNext and GetPrevious take no arguments, so
 * the stepping position lives in the COM object, and GetNext and GetPrevious depend on which call
 * came before them. GetEnumerator instead yields a managed enumerator for foreach. The class also
 * implements the event interface named in ComSourceInterfaces.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    /// <summary>
    /// ComSourceInterfaces is a null-terminated list of event source interface names, and
    /// IRDOFoldersEvents_Event is the managed side of that source.
    /// </summary>
    [Guid("6F468BD6-2BD8-4984-ABB1-CEADA5D47A97")]
    [ComSourceInterfaces("Redemption.IRDOFoldersEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RDOFoldersClass : IRDOFolders, RDOFolders, IRDOFoldersEvents_Event, IEnumerable
    {
        /// <summary>
        /// Name is required. Type is an optional VARIANT, and leaving it out passes a missing
        /// argument to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder GetFirst();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder GetLast();
        /// <summary>
        /// GetNext has no parameters, so it moves from whatever position the previous GetFirst,
        /// GetLast, GetNext or GetPrevious call left in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder GetNext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder GetPrevious();
        /// <summary>
        /// Item takes a VARIANT index, while Remove takes an int. Lookup can therefore pass any
        /// value the COM object accepts, but removal is by position only.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolder Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// DispId -4 marks the standard enumerator. The custom marshaler converts COM's
        /// IEnumVARIANT into the IEnumerator that foreach uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// AddSearchFolder takes the same arguments as Add but returns an RDOSearchFolder.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOSearchFolder AddSearchFolder([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type);

        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The indexer explicitly implements RDOFolders. It can only be reached through a variable
        /// of that interface type, not through an RDOFoldersClass reference.
        /// </summary>
        extern RDOFolder RDOFolders.this[object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
