/*
 * Declares the managed view of a COM object that describes one synchronized folder: its entry,
 * source and change keys, the RDOFolder itself, a kind value and a last-modification time. Every
 * member is a getter with no setter, and the runtime forwards each read to the COM object.
 */
namespace Redemption {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [TypeLibType(((short)(4160)))]
    [Guid("3E92EE0C-C03F-48A8-895E-67759DFF87CA")]
    [ComImport()]
    public interface IRDOSyncFolderItem {
        
        [DispId(0x60020000)]
        string EntryID {
            // InternalCall with no body leaves the call to the runtime, and the BSTR result comes
            // back as a .NET string.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020000)]
            get;
        }
        
        [DispId(0x60020001)]
        RDOFolder Item {
            // The interface pointer that COM returns is wrapped as an RDOFolder.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x60020001)]
            get;
        }
        
        [DispId(0x60020002)]
        rdoSyncFolderKind Kind {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020002)]
            get;
        }
        
        [DispId(0x60020003)]
        DateTime LastModificationTime {
            // The COM DATE value is converted to a DateTime.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020003)]
            get;
        }
        
        [DispId(0x60020004)]
        string SourceKey {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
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
    }
}
