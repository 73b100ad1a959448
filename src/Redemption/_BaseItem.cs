/*
 * Declares _IBaseItem, a dual, dispatchable COM interface (TypeLibType 4160 combines FDual and
 * FDispatchable) with a single member, GetIDsFromNames. It also declares _BaseItemClass, a
 * creatable COM class wrapper that implements the interface and forwards the same call by DispId.
 * That DispId matches the one on the report-item and task-item wrappers, so the call reaches the
 * same dispatch entry whichever type it is made through.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // _BaseItem
    // _IBaseItem

    [global::System.Runtime.InteropServices.Guid("f71d2854-2609-4a63-b4bf-bf2ba61a61cf")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface _IBaseItem
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(12245933)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIDsFromNames([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so GetIDsFromNames is reached
    /// directly on the class or through _BaseItem and _IBaseItem.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("81bde41b-2202-4695-9b39-5adc50acf195")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class _BaseItemClass : global::Redemption._BaseItem, global::Redemption._IBaseItem
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(12245933)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   int GetIDsFromNames([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);
    }
}
