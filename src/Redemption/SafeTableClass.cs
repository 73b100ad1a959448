/*
 * Exposes a COM table object whose only member visible from managed code is a read-only Count.
 * Each read calls the COM object through DispId 1, and no value is cached on the managed side.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // ISafeTable
    // SafeTable

    [global::System.Runtime.InteropServices.Guid("ca6e7a81-e98d-4dfe-8911-6ce3a3ee4c8a")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SafeTableClass : global::Redemption.SafeTable, global::Redemption.ISafeTable
    {
         // Properties

        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern   int Count
        {
            // No setter is declared, so Count cannot be assigned from managed code.
            [global::System.Runtime.InteropServices.DispId(1)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
}
