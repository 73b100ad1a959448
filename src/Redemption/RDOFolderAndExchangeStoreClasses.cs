/*
 * Declares three COM-imported wrapper classes, one for a folder and two for message stores, one of
 * which adds public-folder members. No member has a managed body. Each extern method, property
 * accessor and event is forwarded by the runtime to the COM object named by the type's GUID, and
 * arguments and results are converted as the MarshalAs attributes say. All three classes share the
 * property-access members at dispatch IDs 1, 2, 4, 5 and 6. The two store classes also share the
 * lookup members at 7, 8, 11, 105, 106 and 108, and the same seventeen store events.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{
	/// <summary>
	/// The Guid is the COM class identifier the runtime uses to create the underlying object.
	/// ComImport sends every member call to that object. ClassInterfaceType.None means no class
	/// interface is generated, so members are reached through the implemented interfaces. The
	/// ComSourceInterfaces string is a null-delimited list of event source interface names, and
	/// here it holds a single entry.
	/// </summary>
	[Guid("B50F4209-31A5-4A96-98E6-6234898D41B7")]
	[ComSourceInterfaces("Redemption.IRDOFolderEvents\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RDOFolderClass : IRDOFolder, RDOFolder, IRDOFolderEvents_Event
	{
		/// <summary>
		/// DispId is the identifier used when the member is invoked late-bound through IDispatch.
		/// The GUID string is passed as a BSTR, and ID is passed as a VARIANT, so its managed type
		/// is not constrained by this signature.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		/// <summary>
		/// UseUnicode is optional and travels as a VARIANT. The returned PropList arrives as a COM
		/// interface pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PropList GetPropList([In] int Flags, [Optional][In][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		/// <summary>
		/// MAPIProp is marshaled as a bare IUnknown pointer, so any COM object fits the signature.
		/// PropTag crosses as a plain 32-bit integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		/// <summary>
		/// DestObj is passed as a VARIANT, so the signature accepts any destination type. Whether
		/// that type is acceptable is decided by the COM object, not at compile time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Save();

		/// <summary>
		/// Delete (20) and MoveTo (21) use dispatch IDs that in this document appear only on the
		/// folder class.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The destination folder crosses as an interface pointer, and the result comes back as an
		/// RDOFolder interface.
		/// </summary>
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern RDOFolder MoveTo([In][MarshalAs(UnmanagedType.Interface)] RDOFolder DestinationFolder);

		/// <summary>
		/// This and the other folder properties declare only a getter, so they are read-only from
		/// managed code. Unlike the store properties, they carry no DispId attribute.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string EntryID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string StoreID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Parent, Store and Session return interface references to related COM objects rather than
		/// plain values.
		/// </summary>
		public virtual extern RDOFolder Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern RDOStore Store
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern RDOSession Session
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern int DefaultItemType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern RDOItems Items
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern RDOFolders Folders
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Wrapper for the public-folders store. It declares the same base and lookup members as
	/// RDOExchangeStoreClass, plus IsCached, Searches, the two source-key lookups and
	/// ExchangeManageStore.
	/// </summary>
	[Guid("075A5334-BB7E-4352-AEC0-78403B8DFD0E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[ComSourceInterfaces("Redemption.IRDOStoreEvents\0")]
	public class RDOExchangePublicFoldersStoreClass : IRDOExchangePublicFoldersStore, RDOExchangePublicFoldersStore, IRDOStoreEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PropList GetPropList([In] int Flags, [Optional][In][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Save();

		/// <summary>
		/// FolderType is an rdoDefaultFolders enum value, passed as its underlying integer.
		/// </summary>
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern RDOFolder GetDefaultFolder([In] rdoDefaultFolders FolderType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern void AbortSubmit([In][MarshalAs(UnmanagedType.BStr)] string MessageEntryID);

		/// <summary>
		/// Both entry IDs cross as BSTRs, and the COM object does the comparison. The result is
		/// marshaled back as a Boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern bool CompareEntryIDs([In][MarshalAs(UnmanagedType.BStr)] string EntryID1, [In][MarshalAs(UnmanagedType.BStr)] string EntryID2);

		/// <summary>
		/// Flags is optional. Both it and the entry ID are handed to the COM object unchanged
		/// except for conversion to VARIANT and BSTR.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOMail GetMessageFromID([In][MarshalAs(UnmanagedType.BStr)] string EntryID, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder GetFolderFromID([In][MarshalAs(UnmanagedType.BStr)] string EntryID, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Flags);

		/// <summary>
		/// Remove has dispatch ID 11 on both store classes, which keeps late-bound calls consistent
		/// between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Remove();

		/// <summary>
		/// The property and both of its accessors carry the same dispatch ID, so late-bound get and
		/// put calls reach one member. This is the only settable property in the document.
		/// </summary>
		[DispId(1610940416)]
		public virtual extern bool IsCached
		{
			[DispId(1610940416)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The [param: In] attribute marks the assigned value as input only, so nothing is
			// copied back after the call.
			[DispId(1610940416)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Searches is read-only and returns an interface reference to a collection object owned by
		/// the COM side.
		/// </summary>
		[DispId(1610940418)]
		public virtual extern RDOSearches Searches
		{
			[DispId(1610940418)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SourceKey is passed as a VARIANT, so the managed signature does not fix the key's
		/// representation.
		/// </summary>
		[DispId(1610940419)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder GetFolderFromSourceKey([In][MarshalAs(UnmanagedType.Struct)] object SourceKey);

		/// <summary>
		/// This lookup takes two keys, one identifying the folder and one identifying the message.
		/// Both cross as VARIANTs.
		/// </summary>
		[DispId(1610940420)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern RDOMail GetMessageFromSourceKey([In][MarshalAs(UnmanagedType.Struct)] object FolderSourceKey, [In][MarshalAs(UnmanagedType.Struct)] object MessageSourceKey);

		/// <summary>
		/// The getter repeats the property's dispatch ID and returns an interface reference.
		/// </summary>
		[DispId(1610940421)]
		public virtual extern RDOExchangeManageStore ExchangeManageStore
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610940421)]
			get;
		}
		/// <summary>
		/// Adding or removing a handler for any of these events goes through the runtime's COM
		/// event support for the IRDOStoreEvents source interface named on the class. Each event,
		/// including the Ex variants, has its own delegate type.
		/// </summary>
		public virtual extern event IRDOStoreEvents_OnNewMailEventHandler OnNewMail;
		public virtual extern event IRDOStoreEvents_OnMessageCreatedEventHandler OnMessageCreated;
		public virtual extern event IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated;
		public virtual extern event IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied;
		public virtual extern event IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied;
		public virtual extern event IRDOStoreEvents_OnMessageDeletedEventHandler OnMessageDeleted;
		public virtual extern event IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted;
		public virtual extern event IRDOStoreEvents_OnMessageModifiedEventHandler OnMessageModified;
		public virtual extern event IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified;
		public virtual extern event IRDOStoreEvents_OnMessageMovedEventHandler OnMessageMoved;
		public virtual extern event IRDOStoreEvents_OnFolderMovedEventHandler OnFolderMoved;
		public virtual extern event IRDOStoreEvents_OnSearchCompleteEventHandler OnSearchComplete;
		public virtual extern event IRDOStoreEvents_OnFolderMovedExEventHandler OnFolderMovedEx;
		public virtual extern event IRDOStoreEvents_OnMessageMovedExEventHandler OnMessageMovedEx;
		public virtual extern event IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx;
		public virtual extern event IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx;
		public virtual extern event IRDOStoreEvents_OnMessageModifiedExEventHandler OnMessageModifiedEx;
	}

	/// <summary>
	/// Wrapper for a store. It declares the same base, lookup and event members as the
	/// public-folders class, but without the members at the 1610940416-range dispatch IDs.
	/// </summary>
	[Guid("D700275D-EF52-478B-8E88-E6096D8766DE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Redemption.IRDOStoreEvents\0")]
	[ComImport]
	public class RDOExchangeStoreClass : IRDOExchangeStore, RDOExchangeStore, IRDOStoreEvents_Event
	{
		/// <summary>
		/// Dispatch IDs here match those used for the same members on the other two classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PropList GetPropList([In] int Flags, [Optional][In][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Save();

		/// <summary>
		/// FolderType crosses as the integer value of the rdoDefaultFolders enum. The returned
		/// folder is wrapped as an RDOFolder interface.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder GetDefaultFolder([In] rdoDefaultFolders FolderType);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AbortSubmit([In][MarshalAs(UnmanagedType.BStr)] string MessageEntryID);

		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CompareEntryIDs([In][MarshalAs(UnmanagedType.BStr)] string EntryID1, [In][MarshalAs(UnmanagedType.BStr)] string EntryID2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOMail GetMessageFromID([In][MarshalAs(UnmanagedType.BStr)] string EntryID, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Flags);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder GetFolderFromID([In][MarshalAs(UnmanagedType.BStr)] string EntryID, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Flags);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove();

		/// <summary>
		/// The seventeen events match the public-folders class one for one, so a handler written
		/// for one store class compiles against the other.
		/// </summary>
		public virtual extern event IRDOStoreEvents_OnNewMailEventHandler OnNewMail;
		public virtual extern event IRDOStoreEvents_OnMessageCreatedEventHandler OnMessageCreated;
		public virtual extern event IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated;
		public virtual extern event IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied;
		public virtual extern event IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied;
		public virtual extern event IRDOStoreEvents_OnMessageDeletedEventHandler OnMessageDeleted;
		public virtual extern event IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted;
		public virtual extern event IRDOStoreEvents_OnMessageModifiedEventHandler OnMessageModified;
		public virtual extern event IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified;
		public virtual extern event IRDOStoreEvents_OnMessageMovedEventHandler OnMessageMoved;
		public virtual extern event IRDOStoreEvents_OnFolderMovedEventHandler OnFolderMoved;
		public virtual extern event IRDOStoreEvents_OnSearchCompleteEventHandler OnSearchComplete;
		public virtual extern event IRDOStoreEvents_OnFolderMovedExEventHandler OnFolderMovedEx;
		public virtual extern event IRDOStoreEvents_OnMessageMovedExEventHandler OnMessageMovedEx;
		public virtual extern event IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx;
		public virtual extern event IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx;
		public virtual extern event IRDOStoreEvents_OnMessageModifiedExEventHandler OnMessageModifiedEx;
	}
}
