/*
 * Wraps a COM table filter. SetKind returns a restriction object of the requested kind,
 * Restriction reads the current one, and Restrict applies it. FindFirst, FindLast and FindNext
 * each return a bool, and Clear takes no arguments. Every member is an extern InternalCall stub,
 * so the filter's state lives in the COM object and is reached by DispIds 1 to 7, with 3 used by
 * the Restriction property.
 */
namespace Redemption
{
    // Generated from typelib Redemption (42)
    // ITableFilter
    // TableFilter

    [global::System.Runtime.InteropServices.Guid("73897a34-f150-46f3-8600-f65eda105ecf")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType((short)2)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TableFilterClass : global::Redemption.TableFilter, global::Redemption.ITableFilter
    {
         // Methods

        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Clear();
        /// <summary>
        /// The result is marshalled as a COM interface pointer, so the caller receives a reference
        /// to a COM object, and calls on it go to that object rather than to a managed copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   global::Redemption._Restriction SetKind([global::System.Runtime.InteropServices.In()] global::Redemption.RestrictionKind Kind);
        /// <summary>
        /// Restrict takes no arguments, so it acts on the restriction state already held by the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void Restrict();
        /// <summary>
        /// Forward defaults to true in C#, so FindFirst() and FindFirst(true) send the same call;
        /// the bool result is produced by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   bool FindFirst([global::System.Runtime.InteropServices.In()] bool Forward = true);
        /// <summary>
        /// FindLast takes the same Forward flag, defaulting to true, and returns the bool reported
        /// by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   bool FindLast([global::System.Runtime.InteropServices.In()] bool Forward = true);
        /// <summary>
        /// FindNext also defaults Forward to true, so callers must pass false explicitly to send
        /// false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   bool FindNext([global::System.Runtime.InteropServices.In()] bool Forward = true);

         // Properties

        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern   global::Redemption._Restriction Restriction
        {
            // Restriction is get-only and comes back as an interface pointer; the property itself
            // cannot replace it.
            [global::System.Runtime.InteropServices.DispId(3)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
