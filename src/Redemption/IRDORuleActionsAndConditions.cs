/*
 * Declares COM interop interfaces through which managed code reads and writes the settings of rule
 * actions and rule conditions held by a native COM library. Each interface binds to its native
 * counterpart through its Guid. Each property carries the same DispId on itself and on its
 * accessors, so early-bound and late-bound calls reach the same native member. The runtime
 * supplies every body, and each value is marshaled across the COM boundary as an interface
 * pointer, a VARIANT, a BSTR or an integer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{
	/// <summary>
	/// No InterfaceType is given, so this is a dual interface. The order of its members fixes the
	/// vtable slots, and inserting or reordering properties would route calls to the wrong native
	/// member.
	/// </summary>
	[ComImport]
	[TypeLibType(4160)]
	[Guid("7734C205-1168-4EBA-8BC6-0289813EAF6B")]
	public interface IRDORuleActionSend : IRDORuleAction
	{
		/// <summary>
		/// Get-only, so the recipient collection comes back as a COM interface pointer and cannot
		/// be replaced through this interface.
		/// </summary>
		[DispId(0x60030000)]
		RDORecipients Recipients
		{
			// InternalCall marks the accessor as having no managed body; the runtime forwards the
			// call to the native object.
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispIds here step by one, but in the other action interfaces they step by two. Each id
		/// must equal the native member's id, so copy these values exactly rather than derive them
		/// from a pattern.
		/// </summary>
		[DispId(0x60030001)]
		int Flags
		{
			[DispId(0x60030001)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030001)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60030003)]
		int ActionFlavor
		{
			[DispId(0x60030003)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030003)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("23A15647-58F4-46E8-A188-D96C69C29D66")]
	public interface IRDORuleActionSensitivity : IRDORuleAction
	{
		/// <summary>
		/// The enum is marshaled as its underlying integer, so the native side receives the numeric
		/// value of the chosen member.
		/// </summary>
		[DispId(0x60030000)]
		rdoSensitivity Sensitivity
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60030002)]
		int Flags
		{
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60030004)]
		int ActionFlavor
		{
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("10C262E8-3195-4674-9ABE-92B240D52C30")]
	public interface IRDORuleActionTag : IRDORuleAction
	{
		[DispId(0x60030000)]
		int PropTag
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Marshaled as a VARIANT in both directions, so the property can carry any value type that
		/// COM can represent.
		/// </summary>
		[DispId(0x60030002)]
		object Value
		{
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(0x60030004)]
		int Flags
		{
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60030006)]
		int ActionFlavor
		{
			[DispId(0x60030006)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030006)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("0FEA820A-2315-4A4E-8088-01EA3F72DA55")]
	public interface IRDORuleActionTemplate : IRDORuleAction
	{
		/// <summary>
		/// The message crosses as a COM interface pointer, so the setter needs an object the
		/// library can accept as an RDOMail.
		/// </summary>
		[DispId(0x60030000)]
		RDOMail TemplateMessage
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(0x60030002)]
		int Flags
		{
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030002)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(0x60030004)]
		int ActionFlavor
		{
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030004)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
	[ComImport]
	[Guid("BD812A14-4C54-4AE7-88B2-62AF50FB5C08")]
	[TypeLibType(4160)]
	public interface IRDORuleConditionAddress : IRDORuleCondition
	{
		/// <summary>
		/// Address is a VARIANT rather than a typed string, so the runtime converts whatever
		/// managed value the caller passes when it is set.
		/// </summary>
		[DispId(0x60030000)]
		object Address
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0x60030000)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("C71E784C-C77B-4E83-8EFD-9C891423F734")]
	public interface IRDORuleConditionCategory : IRDORuleCondition
	{
		/// <summary>
		/// Categories also crosses as a VARIANT, so its shape depends on what the caller supplies
		/// and what the native side returns.
		/// </summary>
		[DispId(0x60030000)]
		object Categories
		{
			[DispId(0x60030000)]
			[return:MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
	[TypeLibType(4160)]
	[Guid("CB365B3A-A1D3-4811-A91C-8C5B928CDF20")]
	[ComImport]
	public interface IRDORuleConditionFormName : IRDORuleCondition
	{
		/// <summary>
		/// Strings cross as BSTRs that the marshaler allocates and frees, so callers pass and
		/// receive ordinary managed strings.
		/// </summary>
		[DispId(0x60030000)]
		string FormName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x60030000)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x60030000)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("3054CE9A-E6C3-4890-A679-11A43A113425")]
	public interface IRDORuleConditionImportance : IRDORuleCondition
	{
		/// <summary>
		/// The rdoImportance enum is passed as its integer value in both directions.
		/// </summary>
		[DispId(0x60030000)]
		rdoImportance Importance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x60030000)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x60030000)]
			[param: In]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("4C42C3D2-174D-4C64-B6A6-6E00F780DD2E")]
	public interface IRDORuleConditionSenderInAddressList : IRDORuleCondition
	{
		/// <summary>
		/// The address list is exchanged as an interface pointer, so the setter needs an
		/// RDOAddressList object from the same library.
		/// </summary>
		[DispId(0x60030000)]
		RDOAddressList AddressList
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
	[TypeLibType(4160)]
	[ComImport]
	[Guid("2D457800-C7BE-40F2-9129-350B33A97B78")]
	public interface IRDORuleConditionText : IRDORuleCondition
	{
		/// <summary>
		/// Text crosses as a BSTR, converted to and from a managed string on each call.
		/// </summary>
		[DispId(0x60030000)]
		string Text
		{
			[DispId(0x60030000)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x60030000)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
	[ComImport]
	[TypeLibType(4160)]
	[Guid("F1D70F51-5493-46F0-959E-5E10AC55F398")]
	public interface IRDORuleConditionToOrFrom : IRDORuleCondition
	{
		/// <summary>
		/// Like Recipients on the send action, this is get-only, and the returned collection is the
		/// only way to reach the recipients.
		/// </summary>
		[DispId(0x60030000)]
		RDORecipients Recipients
		{
			[DispId(0x60030000)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
