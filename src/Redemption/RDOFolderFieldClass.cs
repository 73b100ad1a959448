/*
 * Wraps one field definition of a folder as a COM object. Every property accessor and Delete is an
 * extern InternalCall member, so the runtime forwards each call to the underlying COM object by
 * dispatch ID instead of running managed code. Strings cross the boundary as BSTRs in both
 * directions. Each property is read or written with its own dispatch call, and the class keeps no
 * managed state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    /// <summary>
    /// The Guid is the class identifier the runtime uses when it binds this ComImport type.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the interfaces the class implements.
    /// </summary>
    [Guid("1347DD66-952B-482B-94AF-B9D3173DB713")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RDOFolderFieldClass : IRDOFolderField, RDOFolderField
    {
        [DispId(1610743808)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter has the same DispId as the getter, and dispatch tells them apart by
            // invocation kind. If one DispId is changed without the other, the two halves of the
            // property point at different dispatch entries.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743810)]
        public virtual extern rdoUserPropertyType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [param: In]
            set;
        }

        [DispId(1610743812)]
        public virtual extern string GUID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610743814)]
        public virtual extern int DisplayFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In]
            set;
        }

        /// <summary>
        /// Delete is a single dispatch call with no arguments and no result, so a failing HRESULT
        /// from COM is raised as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Delete();
        /// <summary>
        /// Formula follows the same pattern as Name and GUID: one shared DispId for get and set,
        /// with BSTR marshaling both ways.
        /// </summary>
        [DispId(1610743817)]
        public virtual extern string Formula
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
