/*
 * Declares a managed proxy for a COM collection of sync message items. The runtime creates the COM
 * object from the class GUID and forwards every extern member to it, so no managed code runs here.
 * Callers read Count, fetch entries with Item, or iterate with foreach, and can also read SyncData
 * and the owning Parent synchronizer.
 */
namespace Redemption {
    using System;
    using System.Collections;
    using System.Resources;
    using System.Security;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    
    [ComImport()]
    [Guid("D946C7DE-5CDA-425F-A7F1-F912DA8B87D8")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class RDOSyncMessagesCollectionClass : IRDOSyncMessagesCollection, RDOSyncMessagesCollection, IEnumerable {
        
        [DispId(1610743808)]
        public virtual extern int Count {
[DispId(1610743808)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        /// <summary>
        /// Index is passed straight through to the COM object, which decides its base and range;
        /// nothing here checks it.
        /// </summary>
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RDOSyncMessageItem Item([In] int Index);
        
        [DispId(1610743811)]
        public virtual extern string SyncData {
[DispId(1610743811)]
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so that foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        
        [DispId(1610743813)]
        public virtual extern RDOFolderSynchronizer Parent {
[DispId(1610743813)]
[return: MarshalAs(UnmanagedType.Interface)]
[MethodImpl(MethodImplOptions.InternalCall)]
get;
        }
    }
}
