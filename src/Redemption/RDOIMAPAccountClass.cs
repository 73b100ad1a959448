/*
 * Declares a managed view of a COM class for a mail account, holding connection settings for its
 * IMAP and SMTP sides (server names, ports, SSL, logon options) as properties, plus Save and
 * Delete calls. Nothing here has a body or a field. Each extern member marked
 * MethodImplOptions.InternalCall is routed by the runtime to the COM object, so every value a
 * caller reads or writes lives in that object. The DispId on each member and accessor identifies
 * it when it is called through IDispatch late binding.
 */
namespace Redemption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new RDOIMAPAccountClass() ask COM for the class registered
    /// under that CLSID, so creation fails at run time when it is not registered.
    /// ClassInterfaceType.None means no class interface is generated; callers reach the members
    /// through the two listed interfaces.
    /// </summary>
    [Guid("47A3FE8A-277E-447F-8330-0B3B485A904E"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RDOIMAPAccountClass : IRDOIMAPAccount, RDOIMAPAccount
    {
        /// <summary>
        /// Delete and Save take no arguments and return nothing, so a failure HRESULT from the COM
        /// object surfaces as a managed exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Save();
        /// <summary>
        /// TypeLibFunc 0x40 is TypeLibFuncFlags.FHidden, so the five reserved methods are hidden
        /// from type browsers; they take no arguments and occupy DispIds 17 through 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(17)]
        public virtual extern void _ReservedMethod1();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void _ReservedMethod2();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void _ReservedMethod3();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void _ReservedMethod4();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void _ReservedMethod5();

        /// <summary>
        /// String properties are marshaled as BSTR in both directions: the getter's BSTR becomes a
        /// managed string and the setter's [In] value is converted to a BSTR for the call. The
        /// getter and setter share one DispId as a property get/put pair.
        /// </summary>
        [DispId(1003)]
        public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1005)]
        public virtual extern string SMTPAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1010)]
        public virtual extern string IMAP_Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1010)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1010)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1011)]
        public virtual extern string IMAP_UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1011)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1011)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1017)]
        public virtual extern string ReplyAddress { [MethodImpl(MethodImplOptions.InternalCall), DispId(1017)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1017)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Ports and TimeOut are plain 32-bit ints passed by value, with no range check in this
        /// class. A value such as 993 or -1 reaches the COM object as given.
        /// </summary>
        [DispId(1018)]
        public virtual extern int IMAP_Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(1018)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1018)] [param: In] set; }
        [DispId(1019)]
        public virtual extern bool IMAP_UseSSL { [MethodImpl(MethodImplOptions.InternalCall), DispId(1019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1019)] [param: In] set; }
        [DispId(1020)]
        public virtual extern bool IMAP_RememberPassword { [MethodImpl(MethodImplOptions.InternalCall), DispId(1020)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1020)] [param: In] set; }
        [DispId(1021)]
        public virtual extern string Organization { [MethodImpl(MethodImplOptions.InternalCall), DispId(1021)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1021)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1022)]
        public virtual extern bool IMAP_UseSPA { [MethodImpl(MethodImplOptions.InternalCall), DispId(1022)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1022)] [param: In] set; }
        [DispId(1023)]
        public virtual extern string SMTP_Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1023)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1023)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1024)]
        public virtual extern int SMTP_Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(1024)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1024)] [param: In] set; }
        [DispId(1025)]
        public virtual extern bool SMTP_UseSSL { [MethodImpl(MethodImplOptions.InternalCall), DispId(1025)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1025)] [param: In] set; }
        [DispId(1026)]
        public virtual extern bool SMTP_UseAuth { [MethodImpl(MethodImplOptions.InternalCall), DispId(1026)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1026)] [param: In] set; }
        [DispId(1027)]
        public virtual extern string SMTP_UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1027)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1027)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(1028)]
        public virtual extern bool SMTP_UseSPA { [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1028)] [param: In] set; }
        [DispId(1029)]
        public virtual extern int TimeOut { [MethodImpl(MethodImplOptions.InternalCall), DispId(1029)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1029)] [param: In] set; }
        /// <summary>
        /// SMTP_LogonKind crosses as the rdoSMTPLogonKind enum, which is marshaled as its
        /// underlying integer type.
        /// </summary>
        [DispId(1034)]
        public virtual extern rdoSMTPLogonKind SMTP_LogonKind { [MethodImpl(MethodImplOptions.InternalCall), DispId(1034)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1034)] [param: In] set; }
        [DispId(1035)]
        public virtual extern string IMAP_RootPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1035)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1035)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Store has only a getter, so the account's store can be read but not assigned through
        /// this class. The interface pointer COM returns is wrapped as an RDOStore.
        /// </summary>
        [DispId(22)]
        public virtual extern RDOStore Store { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SaveSentMessageFolder is the only settable property of interface type. The setter hands
        /// the given RDOFolder to COM as an interface pointer, and the getter wraps whatever
        /// pointer COM returns.
        /// </summary>
        [DispId(1610809383)]
        public virtual extern RDOFolder SaveSentMessageFolder { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809383)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809383)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
    }
}
