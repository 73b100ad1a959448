/*
 * Wraps a COM list of strings. Managed code can add, insert, delete, look up, fetch by index, sort
 * and clear its entries, read its count, get or set it as one Text string, and load it from or
 * save it to a file. Through the IEnumerable the class implements, foreach works over it via the
 * marshalled enumerator. The list lives only in the COM object, and every member is an extern
 * InternalCall stub dispatched by DispId. As a result, the wrapper holds no copy, and each read
 * reflects the COM object's state at that moment.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // IStrings
    // Strings

    [global::System.Runtime.InteropServices.Guid("9f6c4de9-97fa-4e77-a75d-492bc3891c05")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class StringsClass : global::System.Collections.IEnumerable, global::Redemption.Strings, global::Redemption.IStrings
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(1610743808)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   int Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Clear takes no arguments. After it returns, later reads of Count or Item see whatever
        /// state the COM object leaves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743809)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Clear();
        /// <summary>
        /// Value is sent as a BSTR, and the int result comes from the COM object; how a missing
        /// value is signalled is not defined in managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   int IndexOf([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Value comes first and Index second, the reverse of many managed Insert(index, value)
        /// signatures. Swapping the arguments compiles only if the types line up, and here they do
        /// not.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Insert([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [global::System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Sort takes no comparer, so the order is whatever the COM object applies.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Sort();
        /// <summary>
        /// Item is a plain method, not a C# indexer, so callers write Item(i); the valid index
        /// range and its base are set by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743818)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern   string Item([global::System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and TypeLibFunc 64 marks the member hidden.
        /// The custom marshaler wraps the IEnumVARIANT from the COM object as a managed
        /// IEnumerator, which is what lets foreach over StringsClass work.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// ValueOrIndex crosses as a VARIANT, so a string or an int can both be passed through the
        /// same member; which form the COM object matches on is decided there.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743820)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Delete([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ValueOrIndex);
        /// <summary>
        /// FileName is sent as a BSTR; opening the file and any failure to do so happen inside the
        /// COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void LoadFromFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Like LoadFromFile, SaveToFile only passes the file name across; all file access happens
        /// on the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void SaveToFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

         // Properties

        [global::System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern   int Count
        {
            // Count has no setter; the list changes size only through the methods above.
            [global::System.Runtime.InteropServices.DispId(1610743810)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Text pairs a getter and a setter under one DispId, so the runtime issues a property get
        /// or a property put against the same dispatch entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern   string Text
        {
            // The getter returns the whole list as one BSTR.
            [global::System.Runtime.InteropServices.DispId(1610743811)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends one BSTR; how it is split back into entries is up to the COM
            // object.
            [global::System.Runtime.InteropServices.DispId(1610743811)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
