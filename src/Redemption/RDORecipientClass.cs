/*
 * Represents one message recipient held by a COM object, with every member an extern call the
 * runtime forwards to that object. Resolve and FreeBusy take optional parameters marshaled as
 * VARIANTs, so the caller may leave them out. Address, Name, Type and the tracking values can be
 * both read and set, while identity and status values such as EntryID, Index, Resolved and
 * DisplayType have only getters. Strings cross as BSTRs, and DateTime values use the default COM
 * date marshaling for FreeBusy's start and TrackingStatusTime. Parent comes back as a late-bound
 * IDispatch object, and AddressEntry and Session come back as COM interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so callers reach these members
	/// through IRDORecipient and RDORecipient. Unlike the quick step class, this class declares no
	/// DefaultMember, so a late-bound caller must name each member. The DispIds are not sequential:
	/// small values such as 2 to 8 sit beside large ones like 14592 and 61470. Each attribute
	/// records the exact id that member has for IDispatch callers, so an id must not be renumbered
	/// or shared when members are added. FreeBusy takes a DateTime start and an integer MinPerChar,
	/// plus an optional VARIANT, and returns a BSTR string.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("85DF5E8D-E157-49B0-ABCE-8783903BF44F")]
	public class RDORecipientClass : IRDORecipient, RDORecipient
	{
		// Methods

		//Function Resolve(Optional ShowDialog As Object, Optional ParentWndHandle As Object) As Boolean
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern bool Resolve([In()][Optional()][MarshalAs(UnmanagedType.Struct)]  object ShowDialog,
			[In()][Optional()][MarshalAs(UnmanagedType.Struct)]  object ParentWndHandle);


		//Sub Delete()
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern void Delete();


		//Function FreeBusy(Start As Date, MinPerChar As Integer, Optional CompleteFormat As Object) As String
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FreeBusy([In()] DateTime Start, [In()] int MinPerChar, [In()][Optional()][MarshalAs(UnmanagedType.Struct)]  object CompleteFormat);


		// Properties

		//AddressEntry As RDOAddressEntry
		[DispId(121)]
		public virtual extern RDOAddressEntry AddressEntry { [MethodImpl(MethodImplOptions.InternalCall), DispId(121)] [return: MarshalAs(UnmanagedType.Interface)]  get; }

		//Address As String
		[DispId(8)]
		public virtual extern string Address { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]  get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)]  set; }

		//AutoResponse As String
		[DispId(3)]
		public virtual extern string AutoResponse { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)]  get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)]  set; }

		//DisplayType As Integer
		[DispId(14592)]
		public virtual extern int DisplayType { [MethodImpl(MethodImplOptions.InternalCall), DispId(14592)] get; }

		//EntryID As String
		[DispId(61470)]
		public virtual extern string EntryID { [MethodImpl(MethodImplOptions.InternalCall), DispId(61470)] [return: MarshalAs(UnmanagedType.BStr)]  get; }

		//Index As Integer
		[DispId(91)]
		public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(91)] get; }

		//MeetingResponseStatus As Integer
		[DispId(4)]
		public virtual extern int MeetingResponseStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

		//Name As String
		[DispId(7)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)]  get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)]  set; }

		//Parent As Object
		[DispId(109)]
		public virtual extern object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(109)] [return: MarshalAs(UnmanagedType.IDispatch)]  get; }

		//Resolved As Boolean
		[DispId(100)]
		public virtual extern bool Resolved { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; }

		//SendRichInfo As Boolean
		[DispId(1610743833)]
		public virtual extern bool SendRichInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743833)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743833)] [param: In()] set; }

		//Session As RDOSession
		[DispId(61451)]
		public virtual extern RDOSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(61451)] [return: MarshalAs(UnmanagedType.Interface)]  get; }

		//TrackingStatus As Integer
		[DispId(5)]
		public virtual extern int TrackingStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In()] set; }

		//TrackingStatusTime As Date
		[DispId(6)]
		public virtual extern DateTime TrackingStatusTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In()] set; }

		//Type As Integer
		[DispId(3093)]
		public virtual extern int Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(3093)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3093)] [param: In()] set; }
	}
}
