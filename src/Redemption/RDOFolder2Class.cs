/*
 * Declares the .NET wrapper for a COM folder object: because the class is ComImport with a fixed
 * Guid, constructing it asks COM for that class, and each extern member has no managed body and is
 * forwarded to the COM object. ClassInterfaceType.None leaves callers to reach members through the
 * implemented interfaces, while ComSourceInterfaces links the IRDOFolderEvents source interface to
 * the .NET event interface. No state is kept on the managed side; all folder state lives in the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{
	[Guid("45837C2C-0004-4DD1-BB4B-B69A1E41848F")]
	[ComSourceInterfaces("Redemption.IRDOFolderEvents\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RDOFolder2Class : IRDOFolder2, RDOFolder2, IRDOFolderEvents_Event
	{
		/// <summary>
		/// GUID crosses as a BSTR and ID as a VARIANT, so ID can carry any automation value.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		/// <summary>
		/// UseUnicode is optional; when a caller omits it, interop passes a missing-value VARIANT.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PropList GetPropList([In] int Flags, [Optional][In][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		/// <summary>
		/// MAPIProp is passed as a raw IUnknown pointer, so any COM object can be supplied, not
		/// only an RDO wrapper.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder MoveTo([In][MarshalAs(UnmanagedType.Interface)] RDOFolder DestinationFolder);

		/// <summary>
		/// DispIds from here on must match the COM type library, because late-bound callers look
		/// members up by these ids, and changing one would route the call to another member.
		/// </summary>
		[DispId(1610874880)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAsDefaultFolder([In] int FolderType);

		[DispId(1610874881)]
		public virtual extern string FolderPath
		{
			[DispId(1610874881)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610874882)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddToPFFavorites();

		[DispId(1610874883)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFromPFFavorites();

		[DispId(1610874884)]
		public virtual extern RDOFolderFields FolderFields
		{
			[DispId(1610874884)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610874885)]
		public virtual extern bool IsInPFFavorites
		{
			[DispId(1610874885)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610874886)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolder2 FindPFFavoritesCopy();

		[DispId(1610874887)]
		public virtual extern RDODeletedFolders DeletedFolders
		{
			[DispId(1610874887)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both DateTime arguments are marshaled by default as OLE automation dates.
		/// </summary>
		[DispId(1610874888)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOItems GetActivitiesForTimeRange([In] DateTime StartTime, [In] DateTime EndTime, [In] bool SortAscending);

		/// <summary>
		/// DeleteHiddenMessages may be omitted and is sent as a VARIANT.
		/// </summary>
		[DispId(1610874889)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EmptyFolder([In][Optional][MarshalAs(UnmanagedType.Struct)] object DeleteHiddenMessages);

		/// <summary>
		/// Marked hidden in the type library, so object browsers do not list it;
		/// ExchangeSynchronizer below returns the same type under its own DispId.
		/// </summary>
		[DispId(1610874890)]
		public virtual extern RDOFolderSynchronizer ExchangeSynchonizer
		{
			[DispId(1610874890)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Getter and setter share one DispId, as COM property get and put do.
		/// </summary>
		[DispId(1610874891)]
		public virtual extern rdoShowItemCount ShowItemCount
		{
			[DispId(1610874891)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610874891)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610874893)]
		public virtual extern RDOFolderSynchronizer ExchangeSynchronizer
		{
			[DispId(1610874893)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610874894)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOFolders GetAllChildFolders();

		/// <summary>
		/// Like ShowItemCount, both accessors use a single DispId.
		/// </summary>
		[DispId(1610874895)]
		public virtual extern bool CustomViewsOnly
		{
			[DispId(1610874895)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1610874895)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
