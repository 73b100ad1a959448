/*
 * Declares the managed view of a COM object that describes one message seen during folder
 * synchronization: its source, entry and change keys, the RDOMail item, a kind value, a
 * last-modification time and a new-message flag. All members are read-only getters that the
 * runtime forwards to the COM object.
 */
namespace Redemption {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The GUID must equal the COM interface ID, because the runtime asks the object for exactly
    /// this ID when casting to the interface.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("529839F6-6800-49F4-889B-6D62B1F00A49")]
    [ComImport()]
    public interface IRDOSyncMessageItem {
        
        [DispId(0x60020000)]
        string SourceKey {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020000)]
            get;
        }
        
        [DispId(0x60020001)]
        string EntryID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020001)]
            get;
        }
        
        [DispId(0x60020002)]
        RDOMail Item {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020002)]
            get;
        }
        
        [DispId(0x60020003)]
        DateTime LastModificationTime {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020003)]
            get;
        }
        
        /// <summary>
        /// Kind uses rdoSyncItemKind, which is a separate enum from the rdoSyncFolderKind used by
        /// folder entries.
        /// </summary>
        [DispId(0x60020004)]
        rdoSyncItemKind Kind {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020004)]
            get;
        }
        
        [DispId(0x60020005)]
        string ChangeKey {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020005)]
            get;
        }
        
        [DispId(0x60020006)]
        bool IsNewMessage {
            // By default in COM interop, this bool is marshalled from a VARIANT_BOOL.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020006)]
            get;
        }
    }
}
