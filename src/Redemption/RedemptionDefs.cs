/*
 * Declares managed wrappers and enumerations for a native object model. Two enums supply the
 * numeric codes sent across the COM boundary. The Restriction*Class wrappers let callers build a
 * restriction tree. And and Or take children through Add(kind), which returns a _Restriction. Not,
 * Comment and Sub expose one child through Restriction and SetKind. Leaf kinds are set up only
 * through property setters such as ulPropTag, relop and lpProp. SafeAppointmentItemClass wraps an
 * appointment item. No member has a managed body: each one is an extern call to the COM object
 * created from its class Guid.
 */
namespace Redemption
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// These values are explicit hex codes passed to the native side unchanged, so changing them
    /// changes what the native object receives.
    /// </summary>
    [Guid("B53BB6F6-7C32-455F-AC50-4561FF400B71")]
    public enum RedemptionSaveAsType
    {
        olRFC822 = 0x400,
        olTNEF = 0x401
    }

    /// <summary>
    /// The numbers follow the MAPI restriction-type constants, not the declaration order. For
    /// example, RES_OR is 1 although it is listed after RES_NOT (2). Reordering members does no
    /// harm, but changing a value would pass a different kind to Add or SetKind.
    /// </summary>
    [Guid("D73D6E97-1BA2-41A7-9476-879F7DB808C0")]
    public enum RestrictionKind
    {
        RES_AND = 0,
        RES_BITMASK = 6,
        RES_COMMENT = 10,
        RES_COMPAREPROPS = 5,
        RES_CONTENT = 3,
        RES_EXIST = 8,
        RES_NOT = 2,
        RES_OR = 1,
        RES_PROPERTY = 4,
        RES_SIZE = 7,
        RES_SUBRESTRICTION = 9
    }

    /// <summary>
    /// Holds child restrictions addressed by an integer Index. Add, Delete, Clear and Item use
    /// dispatch ids 2, 3, 4 and 6, which must match the native type library.
    /// </summary>
    [Guid("C9D96090-F015-4E70-8DE6-66D35F6A7BDA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class RestrictionAndClass : IRestrictionAnd, RestrictionAnd
    {
        // Methods
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction Add([In] RestrictionKind Kind);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// The native object decides what happens with an out-of-range Index. A failing HRESULT
        /// reaches managed callers as a COMException raised by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Delete([In] int Index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction Item([In] int Index);
    }

    /// <summary>
    /// A bitmask restriction is set up from three properties. ulPropTag names the property, ulMask
    /// holds the bits, and relBMR takes a BitmaskBMR value.
    /// </summary>
    [Guid("90DBEDC1-248D-4D4A-9FF8-0554EA5AFD56")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class RestrictionBitmaskClass : IRestrictionBitmask, RestrictionBitmask
    {
        // Properties
        [DispId(10)]
        public virtual extern BitmaskBMR relBMR { [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int ulPropTag { [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        public virtual extern int ulMask { [DispId(3)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Uses dispatch ids in the 0x60030000 range, unlike the other restriction wrappers.
    /// Restriction and PropValueList have getters only, so callers change them through the returned
    /// objects.
    /// </summary>
    [Guid("DCF5E6C2-A47A-46B0-9794-9C3CDCE21558")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class RestrictionCommentClass : IRestrictionComment, RestrictionComment
    {
        // Properties
        [DispId(0x60030000)]
        public virtual extern _Restriction Restriction { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030002)]
        public virtual extern PropValueList PropValueList { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030001)]
        public virtual extern _Restriction SetKind([In] RestrictionKind Kind);
    }

    /// <summary>
    /// Has two property tags and no lpProp. relop compares ulPropTag1 with ulPropTag2 rather than
    /// with a constant value.
    /// </summary>
    [ComImport(), Guid("DC08CE98-06E3-4001-A3F8-EB915350E14E"), ClassInterface(ClassInterfaceType.None)]
    public class RestrictionComparePropsClass : IRestrictionCompareProps, RestrictionCompareProps
    {
        // Properties
        [DispId(10)]
        public virtual extern PropsRelop relop { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int ulPropTag1 { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        public virtual extern int ulPropTag2 { [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
    }

    /// <summary>
    /// lpProp is marshaled as a VARIANT (UnmanagedType.Struct on an object), so the runtime type of
    /// the boxed value decides the VARIANT type that is sent. ulFuzzyLevel takes a
    /// ContentFuzzyLevel value.
    /// </summary>
    [Guid("C211FBE1-47F7-412B-8042-810B6F24209F"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class RestrictionContentClass : IRestrictionContent, RestrictionContent
    {
        // Properties
        [DispId(10)]
        public virtual extern ContentFuzzyLevel ulFuzzyLevel { [DispId(10)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }
        [DispId(2)]
        public virtual extern int ulPropTag { [DispId(2)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        public virtual extern object lpProp { [DispId(3)] [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// Needs only a property tag. Its ulPropTag has dispatch id 10, while the other leaf wrappers
    /// use 2 for ulPropTag, so ids cannot be copied between classes.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("49C430D2-C04A-451E-B273-6589C538F234")]
    public class RestrictionExistClass : IRestrictionExist, RestrictionExist
    {
        // Properties
        [DispId(10)]
        public virtual extern int ulPropTag { [DispId(10)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }
    }

    /// <summary>
    /// The child is reached through the get-only Restriction property and shaped with SetKind (id
    /// 2). The Comment wrapper has the same members but different ids, so the two classes do not
    /// share dispatch ids.
    /// </summary>
    [Guid("3C1DB2AB-87E0-437E-9FE9-577CD03CB43D"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class RestrictionNotClass : IRestrictionNot, RestrictionNot
    {
        // Properties
        [DispId(10)]
        public virtual extern _Restriction Restriction { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        // Methods
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern _Restriction SetKind([In] RestrictionKind Kind);
    }

    /// <summary>
    /// Has the same members, signatures and dispatch ids as RestrictionAndClass, and differs only
    /// in its Guid and interfaces. Code that fills either one can use the same Add, Delete, Item
    /// and Clear calls.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("BC38DDD9-2E98-4A70-B4CE-A5D053B6703B")]
    public class RestrictionOrClass : IRestrictionOr, RestrictionOr
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction Add([In] RestrictionKind Kind);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Clear();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int Index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction Item([In] int Index);
    }

    /// <summary>
    /// Sets relop, ulPropTag and lpProp. As in RestrictionContentClass, lpProp travels as a
    /// VARIANT, so the boxed value's type matters.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("EA494FFC-D2CA-4150-B2E7-E51918245357")]
    public class RestrictionPropertyClass : IRestrictionProperty, RestrictionProperty
    {
        // Properties
        [DispId(10)]
        public virtual extern PropsRelop relop { [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int ulPropTag { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        public virtual extern object lpProp { [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// cb is a plain int compared through relop, unlike lpProp on the property wrapper, which takes
    /// a VARIANT.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport(), Guid("25E46A34-9630-4137-81C3-5C482EB212DF")]
    public class RestrictionSizeClass : IRestrictionSize, RestrictionSize
    {
        // Properties
        [DispId(10)]
        public virtual extern PropsRelop relop { [param: In] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }
        [DispId(2)]
        public virtual extern int ulPropTag { [DispId(2)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [DispId(3)]
        public virtual extern int cb { [DispId(3)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// ulSubObject takes a SubRestrictionProp value. The nested restriction is read through the
    /// get-only Restriction property and shaped with SetKind.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("6EE92F5C-8FC2-48F5-A3C8-4AE56CE8515F")]
    public class RestrictionSubClass : IRestrictionSub, RestrictionSub
    {
        // Properties
        [DispId(10)]
        public virtual extern _Restriction Restriction { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        public virtual extern SubRestrictionProp ulSubObject { [DispId(3)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Restriction SetKind([In] RestrictionKind Kind);
    }

    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate. Most properties are read-only strings
    /// marshaled as BSTR. SendAsICal is the only property with a setter.
    /// </summary>
    [TypeLibType((short) 2), Guid("620D55B0-F2FB-464E-A278-B4308DB1DB2B"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class SafeAppointmentItemClass : ISafeAppointmentItem, SafeAppointmentItem
    {
        // Properties
        [DispId(0x42)]
        public virtual extern string Organizer { [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xe04)]
        public virtual extern string RequiredAttendees { [DispId(0xe04), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0xe03)]
        public virtual extern string OptionalAttendees { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xe03), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xe02)]
        public virtual extern string Resources { [DispId(0xe02), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x8243)]
        public virtual extern string NetMeetingOrganizerAlias { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x8243), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xf404)]
        public virtual extern string HTMLBody { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf404)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SendAsICal crosses the boundary as a bool. Like every member here, it is routed by its
        /// DispId.
        /// </summary>
        [DispId(0x60040006)]
        public virtual extern bool SendAsICal { [DispId(0x60040006)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IsDirty is read-only, so callers can only read it.
        /// </summary>
        [DispId(0x60040008)]
        public virtual extern bool IsDirty { [DispId(0x60040008), MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbadbad)]
        public virtual extern int GetIDsFromNames([In, MarshalAs(UnmanagedType.BStr)] string GUID, [MarshalAs(UnmanagedType.Struct), In] object ID);
        /// <summary>
        /// Send takes no arguments and returns nothing. Errors come back only as exceptions raised
        /// from failing HRESULTs.
        /// </summary>
        [DispId(0xf075), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Send();
        /// <summary>
        /// When a caller leaves out Type, the compiler passes the DefaultParameterValue of 3. Path
        /// is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbadbb0)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, DefaultParameterValue(3)] int Type);
        /// <summary>
        /// Type is an optional VARIANT, so the compiler accepts any boxed value or none at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf051)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [MarshalAs(UnmanagedType.Struct), Optional, In] object Type);
        /// <summary>
        /// Item travels as a VARIANT, so the compiler accepts any object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xbadbb2)]
        public virtual extern void CopyTo([MarshalAs(UnmanagedType.Struct), In] object Item);
    }
}
