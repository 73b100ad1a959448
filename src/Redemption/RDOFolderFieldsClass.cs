/*
 * Exposes a folder's collection of field definitions as a COM object that .NET code can index,
 * count, enumerate and edit. Item, Add and Find return RDOFolderField interfaces, Remove drops a
 * field by position, and Save is a separate call on the collection. RawMessage returns an RDOMail
 * object. GetEnumerator lets foreach walk the collection through IEnumerable.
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
    [Guid("992B0FCD-954B-4859-B50D-BD6C7C4A6873")]
    public class RDOFolderFieldsClass : IRDOFolderFields, RDOFolderFields, IEnumerable
    {
        /// <summary>
        /// Index is a plain int, so Item only looks fields up by position. Lookup by name goes
        /// through Find.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolderField Item([In] int Index);
        [DispId(1610743810)]
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }

        /// <summary>
        /// Type, GUID and DisplayFormat are optional VARIANT arguments. If a caller leaves them out
        /// in C#, COM receives them as missing arguments. Name is required and is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolderField Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type, [In][MarshalAs(UnmanagedType.Struct)][Optional] object GUID, [In][MarshalAs(UnmanagedType.Struct)][Optional] object DisplayFormat);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// Save takes no arguments and is its own dispatch call, separate from Add and Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Save();
        [DispId(1610743814)]
        public virtual extern RDOMail RawMessage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard enumerator dispatch ID. The custom marshaler turns the
        /// IEnumVARIANT that COM returns into a managed IEnumerator, which is what makes foreach
        /// over this collection work.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike Item, which takes an int position, Find takes the field's name as a BSTR and is
        /// reached through dispatch ID 201.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOFolderField Find([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
