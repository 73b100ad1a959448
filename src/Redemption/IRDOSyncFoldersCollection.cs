/*
 * Declares a COM collection of synchronized-folder entries, read either by Count with indexed Item
 * calls or by foreach through GetEnumerator. It also exposes a SyncData string and its parent
 * RDOFolderSynchronizer.
 */
namespace Redemption {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Members must keep this declaration order, because the runtime maps them to COM vtable slots
    /// by position.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("F716093B-B625-48D8-A22A-924A0341DFC1")]
    [ComImport()]
    public interface IRDOSyncFoldersCollection : System.Collections.IEnumerable {
        
        [DispId(0x60020000)]
        int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)]
            get;
        }
        
        /// <summary>
        /// The index is passed unchanged to the COM object, which decides the valid range.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020001)]
        RDOSyncFolderItem Item([In()] int Index);
        
        [DispId(0x60020003)]
        string SyncData {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020003)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new replaces the inherited IEnumerable method with
        /// this COM-bound one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(0x60020005)]
        RDOFolderSynchronizer Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020005)]
            get;
        }
    }
}
