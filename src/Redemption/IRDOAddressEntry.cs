/*
 * Gives C# code a typed view of a native COM address entry, so it can read and edit the entry's
 * fields and reach related entries. No member has a body: each is marked InternalCall, and each
 * call is forwarded through the runtime's COM bridge to the native object. Every string crosses as
 * a BSTR, and loosely typed arguments cross as VARIANTs. The order of declarations sets the vtable
 * slots, so members cannot be reordered, inserted or removed unless the native type changes to
 * match.
 */
using System;

namespace Redemption
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport together with this Guid makes the runtime treat the interface as the native one
	/// with that IID. Casting a COM object to it performs a QueryInterface for that IID, and the
	/// cast throws if the object does not expose it.
	/// </summary>
	[ComImport]
	[Guid("4819D689-AFDF-4A6D-8CD5-6B0D484FE9D1")]
	[TypeLibType(4160)]
	public interface IRDOAddressEntry : _MAPIProp
	{
		/// <summary>
		/// The first five methods are declared again here because .NET does not place a base COM
		/// interface's methods in a derived ComImport interface's vtable. They must stay first and
		/// in this order. GUID crosses as a BSTR and ID as a VARIANT.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);

		/// <summary>
		/// UseUnicode is an optional VARIANT. When C# callers leave it out, a missing-argument
		/// marker is sent instead of a value.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PropList GetPropList([In] int Flags, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UseUnicode);

		/// <summary>
		/// MAPIProp is passed as a bare IUnknown interface pointer, unlike the other object
		/// parameters in this interface, which are all wrapped in VARIANTs.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NamedProperty GetNamesFromIDs([In][MarshalAs(UnmanagedType.IUnknown)] object MAPIProp, [In] int PropTag);

		/// <summary>
		/// DestObj travels as a VARIANT, so the compiler does not check the destination's type;
		/// only the native side sees it.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object DestObj);

		/// <summary>
		/// Methods here return their HRESULT implicitly, so a failing native call surfaces in
		/// managed code as an exception instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Save();

		/// <summary>
		/// A property's getter and setter share one DispId, and COM tells them apart by invocation
		/// kind. Both accessors must therefore carry the same id as the property.
		/// </summary>
		[DispId(12291)]
		string Address
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12291)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12291)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This property has only a getter, so managed code cannot assign it; the int needs no
		/// MarshalAs because it crosses unchanged.
		/// </summary>
		[DispId(14592)]
		int DisplayType
		{
			[DispId(14592)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// EntryID is read-only and comes back as a BSTR string.
		/// </summary>
		[DispId(61470)]
		string EntryID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(61470)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Returns an interface pointer that the runtime wraps in a managed object. A null pointer
		/// from the native side arrives as null.
		/// </summary>
		[DispId(771)]
		RDOAddressEntry Manager
		{
			[DispId(771)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Uses the same collection type that IsMemberOfDL, IsDelegateFor, Delegates and Reports
		/// return.
		/// </summary>
		[DispId(772)]
		RDOAddressEntries Members
		{
			[DispId(772)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispId 0 is the COM default member, so late-bound callers that read or assign the object
		/// itself, without naming a member, reach Name.
		/// </summary>
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[TypeLibFunc(512)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[TypeLibFunc(512)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Type is read/write and shares the BSTR marshalling of Address.
		/// </summary>
		[DispId(12290)]
		string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12290)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12290)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Delete and Details return nothing, so failure is seen only as a thrown exception.
		/// </summary>
		[DispId(770)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		/// <summary>
		/// HWnd is an optional VARIANT, so a window handle can be passed in whatever form the
		/// caller holds, or left out.
		/// </summary>
		[DispId(769)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Details([In][Optional][MarshalAs(UnmanagedType.Struct)] object HWnd);

		/// <summary>
		/// Start crosses as an OLE Automation DATE, the default marshalling for DateTime, so its
		/// Kind is not carried. CompleteFormat may be omitted, and the result comes back as a
		/// single BSTR.
		/// </summary>
		[DispId(774)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFreeBusy([In] DateTime Start, [In] int MinPerChar, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CompleteFormat);

		/// <summary>
		/// Takes no arguments. It keeps its own TypeLibFunc flag, and like every member here it
		/// runs entirely on the native side.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(775)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateFreeBusy();

		/// <summary>
		/// SMTPAddress is read-only, unlike Address, which has a setter.
		/// </summary>
		[DispId(7)]
		string SMTPAddress
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Attribute order on an accessor varies across this interface but has no effect; only the
		/// DispId value and the MarshalAs settings matter.
		/// </summary>
		[DispId(8)]
		RDOAddressEntries IsMemberOfDL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(8)]
			get;
		}

		[DispId(9)]
		RDOAddressEntries IsDelegateFor
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Delegates, like IsDelegateFor and Reports, is getter-only and returns a collection
		/// interface.
		/// </summary>
		[DispId(10)]
		RDOAddressEntries Delegates
		{
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(11)]
		RDOAddressEntries Reports
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The returned pointer is wrapped as a contact object, and a null pointer from the native
		/// side comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RDOContactItem GetContact();

		/// <summary>
		/// Read-only; the range object is produced by the native side on each read.
		/// </summary>
		[DispId(1610809364)]
		RDOFreeBusyRange FreeBusyList
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809364)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809365)]
		string Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809365)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The DispIds of these read/write properties rise by two each. The values must be copied
		/// exactly, while each member's vtable position comes only from its place in the
		/// declaration order.
		/// </summary>
		[DispId(1610809366)]
		string AssistantName
		{
			[DispId(1610809366)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(1610809366)]
			set;
		}

		[DispId(1610809368)]
		string BusinessTelephoneNumber
		{
			[DispId(1610809368)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809368)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809370)]
		string City
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809370)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809370)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809372)]
		string Comments
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809372)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809372)]
			[param: In]
			set;
		}

		[DispId(1610809374)]
		string CompanyName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809374)]
			get;
			[DispId(1610809374)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809376)]
		string Department
		{
			[DispId(1610809376)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(1610809376)]
			set;
		}

		/// <summary>
		/// FirstName and LastName are separate read/write strings with no shared setter.
		/// </summary>
		[DispId(1610809378)]
		string FirstName
		{
			[DispId(1610809378)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809378)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809380)]
		string JobTitle
		{
			[DispId(1610809380)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(1610809380)]
			set;
		}

		[DispId(1610809382)]
		string LastName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809382)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(1610809382)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809384)]
		string MobileTelephoneNumber
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809384)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(1610809384)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610809386)]
		string OfficeLocation
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809386)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(1610809386)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809388)]
		string PostalCode
		{
			[DispId(1610809388)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809388)]
			[param: In]
			set;
		}

		[DispId(1610809390)]
		string StateOrProvince
		{
			[DispId(1610809390)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610809390)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809392)]
		string StreetAddress
		{
			[DispId(1610809392)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(1610809392)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// NTAccountName and NTAccountSid are getter-only, and both come back as plain BSTR
		/// strings.
		/// </summary>
		[DispId(1610809394)]
		string NTAccountName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809394)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The SID is returned as a string, not as a SecurityIdentifier object.
		/// </summary>
		[DispId(1610809395)]
		string NTAccountSid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610809395)]
			get;
		}
	}
}
