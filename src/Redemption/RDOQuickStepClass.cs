/*
 * Wraps a COM quick step object as an imported .NET class whose members have no managed bodies;
 * the runtime forwards each call to the underlying COM object. Strings cross as BSTRs, and Actions
 * comes back as a COM interface. Delete and Save act on the step as a whole. The properties read
 * or change its name, tooltip, XML form, ordinal and icon, while Builtin and DefaultId have only
 * getters.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so callers reach these members
	/// through IRDOQuickStep and RDOQuickStep. DefaultMember("Name") makes Name the member a
	/// late-bound caller gets when it names none. This matches Name's DispId 0, the standard COM id
	/// for an object's default value. Each DispId shown is the id that member has for IDispatch
	/// callers.
	/// </summary>
	[ComImport()]
	[Guid("4FD6CB21-DE1A-4511-A6CA-A60FAF89C8F2")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Name")]
	public class RDOQuickStepClass : IRDOQuickStep, RDOQuickStep
	{
		// Methods

		//Sub Delete()
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void Delete();

		//Sub Save()
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void Save();

		// Properties


		//Name As String
		[DispId(0)]
		public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc(36)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

		//Tooltip As String
		[DispId(1610743809)]
		public virtual extern string Tooltip { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

		//Builtin As Boolean
		[DispId(1610743812)]
		public virtual extern bool Builtin { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)] get; }

		//Actions As RDOQuickStepActions
		[DispId(1610743813)]
		public virtual extern RDOQuickStepActions Actions { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		//AsXML As String
		[DispId(1610743816)]
		public virtual extern string AsXML { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

		//Ordinal As Integer
		[DispId(1610743818)]
		public virtual extern int Ordinal { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)] [param: In()] set; }

		//Icon As String
		[DispId(1610743820)]
		public virtual extern string Icon { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }

		//DefaultId As Integer
		[DispId(1610743822)]
		public virtual extern int DefaultId { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)] get; }
	}
}
