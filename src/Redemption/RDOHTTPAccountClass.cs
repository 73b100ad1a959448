/*
 * Wraps an HTTP mail account as a COM object with editable settings. The string and boolean
 * properties are read and written one at a time through dispatch. Save and Delete act on the whole
 * account, and Store returns the RDOStore linked to it. Five hidden _ReservedMethod members sit at
 * dispatch IDs 17 through 21, between Save and Store.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    /// <summary>
    /// ClassInterfaceType.None means members are reached through IRDOHTTPAccount and
    /// RDOHTTPAccount. The Guid identifies the COM class that ComImport binds to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("819F2602-9ABC-45B3-A377-ADDA0E8C6C54")]
    public class RDOHTTPAccountClass : IRDOHTTPAccount, RDOHTTPAccount
    {
        /// <summary>
        /// Delete and Save take no arguments and are each one dispatch call. Setting properties and
        /// calling Save are therefore separate calls into COM.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        /// <summary>
        /// FHidden keeps these entries out of type library browsers. They still hold dispatch IDs
        /// 17 to 21 and can be called like any other member.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void _ReservedMethod1();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(18)]
        public virtual extern void _ReservedMethod2();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void _ReservedMethod3();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void _ReservedMethod4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void _ReservedMethod5();
        /// <summary>
        /// The account settings from UserName onward use dispatch IDs 1003 to 1022. Each property's
        /// getter and setter share one ID, and the string properties are marshaled as BSTRs both
        /// ways.
        /// </summary>
        [DispId(1003)]
        public virtual extern string UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1003)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1005)]
        public virtual extern string SMTPAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1005)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1010)]
        public virtual extern string Server
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1010)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1010)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1011)]
        public virtual extern string LoginName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1011)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1011)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ReplyAddress is a plain string setting, and this class applies no format checks before
        /// the value reaches COM.
        /// </summary>
        [DispId(1017)]
        public virtual extern string ReplyAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1017)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1017)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// RememberPassword is a bool. Under the interop default for COM interfaces it crosses the
        /// boundary as a VARIANT_BOOL, and the setter passes it in one direction only.
        /// </summary>
        [DispId(1020)]
        public virtual extern bool RememberPassword
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1020)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1020)]
            [param: In]
            set;
        }

        [DispId(1021)]
        public virtual extern string Organization
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1021)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1021)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// UseSPA uses the same bool marshaling as RememberPassword.
        /// </summary>
        [DispId(1022)]
        public virtual extern bool UseSPA
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1022)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1022)]
            [param: In]
            set;
        }

        /// <summary>
        /// Store has dispatch ID 22, just past the reserved range. It is read-only and returns the
        /// store interface as marshaled from COM, so the account's store cannot be changed through
        /// this property.
        /// </summary>
        [DispId(22)]
        public virtual extern RDOStore Store
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
