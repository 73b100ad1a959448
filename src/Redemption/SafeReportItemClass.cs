/*
 * Wraps a COM report-item object so managed code can send it, import a file into it, save it, copy
 * it to another item, look up IDs from a GUID string, and read its dirty flag. Every member is an
 * extern InternalCall stub with no managed body, so the runtime forwards each call to the COM
 * object by the DispId on that member. Strings cross as BSTR and object arguments as VARIANT.
 * ClassInterfaceType.None stops the runtime from building a class interface, so the members are
 * reached directly on the class or through the SafeReportItem and ISafeReportItem interfaces it
 * implements.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // ISafeReportItem
    // SafeReportItem

    [global::System.Runtime.InteropServices.Guid("d46ba7b2-899f-4f60-85c7-4df5713f6f18")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SafeReportItemClass : global::Redemption.SafeReportItem, global::Redemption.ISafeReportItem
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(12245933)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   int GetIDsFromNames([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);
        /// <summary>
        /// Send takes no arguments and returns nothing, so a failure reported by the COM object can
        /// only reach the caller as an exception raised by the interop layer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61557)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Send();
        /// <summary>
        /// Type defaults to 3 in C#, so Import(path) sends the same call as Import(path, 3); what
        /// the value selects is decided by the COM object, not by this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12245936)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Import([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.In()] int Type = 3);
        /// <summary>
        /// Type is marked Optional with no default value, so callers may leave it out; when it is
        /// given, it is marshalled as a VARIANT, so any value the COM object accepts can be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(61521)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void SaveAs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Type);
        /// <summary>
        /// Item crosses as a VARIANT, so the compiler does not check its type; an argument the COM
        /// object rejects fails only at run time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12245938)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void CopyTo([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

         // Properties

        [global::System.Runtime.InteropServices.DispId(1610874880)]
        public virtual extern   bool IsDirty
        {
            // Only a getter is declared, so managed code can read the dirty flag but cannot clear
            // it through this property.
            [global::System.Runtime.InteropServices.DispId(1610874880)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
