/*
 * Declares the COM synchronizer that returns collections of changed items, hidden items or
 * folders. Each Sync method sends the caller's previous sync data as a BSTR, plus an optional SQL
 * restriction as a VARIANT, and gets back a collection object. The class also implements the event
 * interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    /// <summary>
    /// FCanCreate marks this coclass as creatable in the type library; it is the only class in this
    /// document with that flag. ComSourceInterfaces names the event source whose events are exposed
    /// through IRDOFolderSynchronizerEvents_Event.
    /// </summary>
    [Guid("C72BB940-F2AE-4D7B-AC10-5FD4624F8E50")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("Redemption.IRDOFolderSynchronizerEvents\0")]
    public class RDOFolderSynchronizerClass : IRDOFolderSynchronizer, RDOFolderSynchronizer, IRDOFolderSynchronizerEvents_Event
    {
        /// <summary>
        /// All three Sync methods share this signature: a required BSTR of previous sync data and
        /// an optional VARIANT restriction. They differ only in dispatch ID and in the type of
        /// collection they return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOSyncMessagesCollection SyncItems([In][MarshalAs(UnmanagedType.BStr)] string PreviousSyncData, [In][MarshalAs(UnmanagedType.Struct)][Optional] object SQLRestriction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOSyncMessagesCollection SyncHiddenItems([In][MarshalAs(UnmanagedType.BStr)] string PreviousSyncData, [In][MarshalAs(UnmanagedType.Struct)][Optional] object SQLRestriction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RDOSyncFoldersCollection SyncFolders([In][MarshalAs(UnmanagedType.BStr)] string PreviousSyncData, [In][MarshalAs(UnmanagedType.Struct)][Optional] object SQLRestriction);
    }
}
