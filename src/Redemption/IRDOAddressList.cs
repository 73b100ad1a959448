/*
 * Gives managed code a typed view of a native address list, with every member forwarded through
 * the runtime to the native object. Besides the property methods it shares in form with the
 * address entry interface, it reads and writes the list's name and default flag. It also reaches
 * the list's entries and nested lists and resolves names against the list.
 */
using System;

namespace Redemption
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("EB3836E5-3937-4E85-9FF9-93F7E659052C")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IRDOAddressList : _MAPIProp
	{
		/// <summary>
		/// As in the entry interface, these five methods are restated first, in slot order, because
		/// ComImport interfaces do not inherit base vtable slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PropList GetPropList([In] int Flags, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Save();

		[DispId(7)]
		string EntryID
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(8)]
		RDOAddressEntries AddressEntries
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(8)]
			get;
		}

		[DispId(9)]
		RDOAddressLists AddressLists
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
		}

		/// <summary>
		/// A bool with no MarshalAs is marshalled as a VARIANT_BOOL in COM interface calls.
		/// </summary>
		[DispId(10)]
		bool Default
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(10)]
			set;
		}

		[DispId(11)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// IsReadOnly has only a getter, so it cannot be assigned from managed code.
		/// </summary>
		[DispId(12)]
		bool IsReadOnly
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// ResolveName returns a single entry interface for Name. ResolveNameEx below takes the
		/// same BSTR argument but returns an RDOAddressEntries collection.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RDOAddressEntry ResolveName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809353)]
		RDOFolder GetContactsFolder();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RDOAddressEntries ResolveNameEx([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
