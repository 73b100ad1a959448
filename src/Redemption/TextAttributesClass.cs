/*
 * Wraps a COM text-attributes object. Charset, Color, Height, Name, Pitch, Protected, Size and
 * BackColor each have a getter and a setter, while Style and ConsistentAttributes are read-only
 * and return further COM interface pointers. Every accessor is an extern InternalCall stub that
 * forwards by DispId, so each get or set is a separate COM call, and managed code keeps no copy of
 * any value. Color and BackColor are typed uint but tagged as OLE_COLOR for tools that read the
 * type library.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // TextAttributes
    // ITextAttributes

    [global::System.Runtime.InteropServices.Guid("a7032819-f323-4539-b13a-26e32168e4f2")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TextAttributesClass : global::Redemption.TextAttributes, global::Redemption.ITextAttributes
    {
         // Properties

        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern   int Charset
        {
            // Each read of Charset calls the COM object through DispId 1.
            [global::System.Runtime.InteropServices.DispId(1)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 1 with the getter, as a property put on the same dispatch
            // entry.
            [global::System.Runtime.InteropServices.DispId(1)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// OLE_COLOR is carried as a uint; ComAliasName only records the stdole type name and does
        /// not change how the value is marshalled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern   uint Color
        {
            // The getter returns the raw uint, and the alias is repeated on the return value for
            // type-library tools.
            [global::System.Runtime.InteropServices.DispId(2)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            get;
            // The setter takes a uint under the same alias; the value is not checked on the
            // managed side.
            [global::System.Runtime.InteropServices.DispId(2)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        /// <summary>
        /// Height is a plain int, sent and received without conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern   int Height
        {
            // Reads Height through DispId 3.
            [global::System.Runtime.InteropServices.DispId(3)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes Height through the same DispId 3; any range check belongs to the COM object.
            [global::System.Runtime.InteropServices.DispId(3)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Name crosses as a BSTR in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public virtual extern   string Name
        {
            // The getter converts the returned BSTR to a managed string.
            [global::System.Runtime.InteropServices.DispId(4)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the string as a BSTR under DispId 4.
            [global::System.Runtime.InteropServices.DispId(4)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Pitch uses the FontPitch enum, which crosses as its underlying integer value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public virtual extern   global::Redemption.FontPitch Pitch
        {
            // The getter returns a FontPitch; a value outside the declared members is still
            // returned as that number.
            [global::System.Runtime.InteropServices.DispId(5)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the enum's integer through DispId 5.
            [global::System.Runtime.InteropServices.DispId(5)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Protected is a bool, which COM interop marshals as a VARIANT_BOOL by default.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern   bool Protected
        {
            // Reads the flag through DispId 6.
            [global::System.Runtime.InteropServices.DispId(6)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the flag through DispId 6.
            [global::System.Runtime.InteropServices.DispId(6)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Size is a separate int from Height, with its own DispId 7, so setting one does not write
        /// the other from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public virtual extern   int Size
        {
            // Reads Size through DispId 7.
            [global::System.Runtime.InteropServices.DispId(7)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes Size through DispId 7.
            [global::System.Runtime.InteropServices.DispId(7)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Style is read-only and comes back as an interface pointer, so changes to the style must
        /// go through the returned object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern   global::Redemption.FontStyle Style
        {
            // The return value is marshalled as a COM interface.
            [global::System.Runtime.InteropServices.DispId(8)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ConsistentAttributes has no setter either; it returns a COM interface object rather than
        /// a flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern   global::Redemption.ConsistentAttributes ConsistentAttributes
        {
            // The result is marshalled as an interface pointer.
            [global::System.Runtime.InteropServices.DispId(9)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// BackColor's DispId is far outside the 1 to 9 run used by the other properties, so it
        /// must be kept exactly for dispatch to resolve.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743824)]
        [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        public virtual extern   uint BackColor
        {
            // The getter returns an OLE_COLOR uint.
            [global::System.Runtime.InteropServices.DispId(1610743824)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            get;
            // The setter sends an OLE_COLOR uint.
            [global::System.Runtime.InteropServices.DispId(1610743824)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            set;
        }
    }
}
