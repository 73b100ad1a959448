using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{

	[ComImport()]
	[Guid("B32BED47-05E6-402A-9B58-01CA29EA8A83")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RDORecipientsClass : IRDORecipients, RDORecipients, IEnumerable
	{
		// Methods

		//Function Add(Source As Object) As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient Add([In()][MarshalAs(UnmanagedType.Struct)] object Source);


		//Function AddEx(Name As String, Optional Address As Object, Optional AddressType As Object, Optional Type As Object) As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient AddEx([In()][MarshalAs(UnmanagedType.BStr)] string Name,
			[In()][Optional()][MarshalAs(UnmanagedType.Struct)] object Address,
			[In()][Optional()][MarshalAs(UnmanagedType.Struct)] object AddressType,
			[In()][Optional()][MarshalAs(UnmanagedType.Struct)] object Type);


		//Sub Clear()
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Clear();


		//Function GetEnumerator() As IEnumerator
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();


		//Function GetFirst() As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient GetFirst();


		//Function GetLast() As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient GetLast();


		//Function GetNext() As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient GetNext();


		//Function GetPrevious() As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient GetPrevious();


		//Function Item(Index As Object) As RDORecipient
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDORecipient Item([In()][MarshalAs(UnmanagedType.Struct)] object Index);


		//Sub Remove(Index As Integer)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern void Remove([In()]  int Index);


		//Function ResolveAll(Optional ShowDialog As Object, Optional ParentWndHandle As Object) As Boolean
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern bool ResolveAll([In()][Optional()][MarshalAs(UnmanagedType.Struct)] object ShowDialog, [In()][Optional()][MarshalAs(UnmanagedType.Struct)] object ParentWndHandle);


		// Properties

		//Count As Integer
		[DispId(80)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] get; }


		//MAPITable As MAPITable
		[DispId(2)]
		public virtual extern MAPITable MAPITable { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]  get; }


		//Parent As Object
		[DispId(61441)]
		public virtual extern object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(61441)] [return: MarshalAs(UnmanagedType.IDispatch)]  get; }


		//RawTable As Object
		[DispId(1)]
		public virtual extern object RawTable { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.IUnknown)]  get; }


		//Session As RDOSession
		[DispId(61451)]
		public virtual extern RDOSession Session { [MethodImpl(MethodImplOptions.InternalCall), DispId(61451)] [return: MarshalAs(UnmanagedType.Interface)]  get; }
	}
}
