/*
 * Wraps a native rich-text editor object for managed code. Creating RTFEditorClass creates the COM
 * class identified by its Guid, and every shown member is an extern call that the runtime forwards
 * to that object. The editing commands act on the editor's content and selection. RTFText and
 * RTFSelText read and write that content as RTF strings marshaled as BSTR. DefAttributes,
 * SelAttributes and ParagraphAttributes return interface wrappers rather than plain values, so
 * formatting is changed through the returned objects.
 */
namespace Redemption
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so members are reached
    /// through IRTFEditor or RTFEditor. Each DispId must match the native type library, or
    /// late-bound calls will reach the wrong member.
    /// </summary>
    [ComImport()]
    [TypeLibType((short) 2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DD04CEFA-0BF8-456C-8621-6E3D7A12591A")]
    public class RTFEditorClass : IRTFEditor, RTFEditor
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void ClearSelection();
        /// <summary>
        /// ClearUndo has dispatch id 4, which comes after DefAttributes (3). Ids are not in source
        /// order and must not be renumbered to follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ClearUndo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void CopyToClipboard();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CutToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void PasteFromClipboard();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        // Properties
        [DispId(3)]
        public virtual extern TextAttributes DefAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SelAttributes and DefAttributes have getters only. Callers change formatting through the
        /// returned TextAttributes object, not by assigning a new one.
        /// </summary>
        [DispId(10)]
        public virtual extern TextAttributes SelAttributes { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// RTFSelText (1000) and RTFText (1001) use ids set apart from the command ids. Each takes
        /// a BSTR in and returns a BSTR, so a null string crosses the boundary as a null BSTR.
        /// </summary>
        [DispId(1000)]
        public virtual extern string RTFSelText { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1001)]
        public virtual extern string RTFText { [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13)]
        public virtual extern ParagraphAttributes ParagraphAttributes { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
    }
}
