/*
 * Wraps a COM collection of quick steps. Steps can be looked up, added, counted and removed
 * through extern members that the runtime forwards to the COM object, and RestoreDefaults is
 * passed straight through to it as well.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{

	/// <summary>
	/// Item marshals its argument as a VARIANT, so a caller can pass any value a VARIANT holds,
	/// such as a number or a string. GetEnumerator uses DispId -4, the standard COM new-enum id,
	/// and a custom marshaler that presents the returned COM enumerator as an IEnumerator, which
	/// lets foreach walk the steps.
	/// </summary>
	[ComImport()]
	[Guid("3C460767-7941-42F2-B778-60C998430482")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RDOQuickStepsClass : IRDOQuickSteps, RDOQuickSteps, IEnumerable
	{
		// Methods

		//Function Item(IndexOrName As Object) As RDOQuickStep
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOQuickStep Item([In] [MarshalAs(UnmanagedType.Struct)] object IndexOrName);

		//Function Add(Name As String) As RDOQuickStep
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RDOQuickStep Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

		//Function GetEnumerator() As IEnumerator
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();

		//Sub Remove(Index As Integer)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void Remove([In] int Index);

		//Sub RestoreDefaults()
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void RestoreDefaults();

		// Properties

		//Count As Integer
		[DispId(1610743810)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)] get; }
	}
}
