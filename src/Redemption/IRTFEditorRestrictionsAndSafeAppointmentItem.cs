/*
 * Declares COM interop interfaces that let .NET code drive a rich-text editor, build nested
 * restriction trees and work with appointment items. No member has a body: each call crosses into
 * the COM object, and the marshaling attributes decide how strings, variants and interface
 * pointers move across. A restriction tree is built from its collection nodes. Add on an And or Or
 * node creates a child of the chosen RestrictionKind, while Not, Sub and Comment nodes expose one
 * nested restriction through a read-only Restriction property, with SetKind as the member that
 * takes a kind for it. Leaf restrictions only hold settable tags, operators and values.
 */
using System.Runtime.InteropServices;
namespace Redemption
{
    /// <summary>
    /// ComImport with a Guid binds this declaration to an existing COM interface. Because it is
    /// marked FDual, .NET calls go through the vtable by default, so members must keep the COM
    /// type's vtable order or calls reach the wrong slot. FNonExtensible states that the object
    /// adds no members at run time.
    /// </summary>
    [ComImport, Guid("E206FB9D-3F15-4130-A977-3FCAD9CE1188"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRTFEditor : IPlainTextEditor
    { // start of interface 
        
        // DispID: 1
        [DispId(1)]
        void Clear();
        
        // DispID: 2
        [DispId(2)]
        void ClearSelection();
        
        // DispID: 1000
        [DispId(1000)]
        string RTFSelText
        {
            // Get and set share DispId 1000, and late-bound callers tell them apart by the
            // property-get or property-put dispatch flag. BStr marshaling converts the .NET string
            // to a COM BSTR in both directions, and a null string goes across as a null BSTR.
            [DispId(1000)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1000)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // DispID: 1001
        [DispId(1001)]
        string RTFText
        {
            // Follows the same BSTR rules as RTFSelText, under its own DispId 1001, so the two
            // properties never share a dispatch slot.
            [DispId(1001)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1001)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        TextAttributes DefAttributes
        {
            // This property is read-only. The returned interface pointer is wrapped in a runtime
            // callable wrapper that holds a reference to the COM object, so setting attributes
            // means calling members on that object rather than assigning this property.
            [DispId(3)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // DispID: 4
        [DispId(4)]
        void ClearUndo();
        
        // DispID: 5
        [DispId(5)]
        void CopyToClipboard();
        
        // DispID: 6
        [DispId(6)]
        void CutToClipboard();
        
        // DispID: 7
        [DispId(7)]
        void PasteFromClipboard();
        
        // DispID: 8
        [DispId(8)]
        void SelectAll();
        
        // DispID: 9
        [DispId(9)]
        void Undo();
        
        // DispID: 10
        [DispId(10)]
        TextAttributes SelAttributes
        {
            // Like DefAttributes, this returns a TextAttributes interface and has no setter. Its
            // DispId is 10, while DefAttributes uses 3.
            [DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // DispID: 13
        [DispId(13)]
        ParagraphAttributes ParagraphAttributes
        {
            // Both the property and its type are named ParagraphAttributes, which C# allows.
            // Inside the interface the name refers to the property, and in the declaration
            // position it refers to the type.
            [DispId(13)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    } // end of interface IRTFEditor
    
    /// <summary>
    /// This interface has the same four members, with the same DispIds, as IRestrictionOr. Add
    /// takes a RestrictionKind and returns the new child typed only as _Restriction. Delete and
    /// Item address children by an int index.
    /// </summary>
    [ComImport, Guid("60E5F55E-236F-422D-A5F9-560F1778CCD4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionAnd : _IRestrictionCollection
    { // start of interface 
        
        // DispID: 2
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction Add([In] RestrictionKind Kind);
        
        // DispID: 3
        [DispId(3)]
        void Delete([In] int Index);
        
        // DispID: 4
        [DispId(4)]
        void Clear();
        
        // DispID: 6
        [DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction Item([In] int Index);
    } // end of interface IRestrictionAnd
    
    /// <summary>
    /// ulPropTag and ulMask travel as plain 32-bit ints with no marshaling attribute. relBMR is a
    /// BitmaskBMR value, and all three properties are read and written.
    /// </summary>
    [ComImport, Guid("C52D8C84-C5DD-457B-993B-04E997B330E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionBitmask : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        BitmaskBMR relBMR
        {
            // Leaf properties here carry no MarshalAs, so enums and ints pass by value and use
            // default COM marshaling.
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        // DispID: 2
        [DispId(2)]
        int ulPropTag
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        int ulMask
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    } // end of interface IRestrictionBitmask
    
    /// <summary>
    /// Besides its nested restriction, this node also exposes a PropValueList. Both are read-only
    /// getters that return interface pointers, and the DispIds are the large values shown, which
    /// late-bound callers must use exactly.
    /// </summary>
    [ComImport, Guid("205C0C08-8FD8-49E4-BC1C-8DB84092A954"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionComment : _IRestriction
    { // start of interface 
        
        // DispID: (0x60030000)
        [DispId(0x60030000)]
        _Restriction Restriction
        {
            [DispId(0x60030000)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // DispID: (0x60030001)
        [DispId(0x60030001)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction SetKind([In] RestrictionKind Kind);
        
        // DispID: (0x60030002)
        [DispId(0x60030002)]
        PropValueList PropValueList
        {
            [DispId(0x60030002)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    } // end of interface IRestrictionComment
    
    /// <summary>
    /// This restriction holds two tags and a relop but no value. IRestrictionProperty, by contrast,
    /// pairs one tag with lpProp.
    /// </summary>
    [ComImport, Guid("2D91877A-468C-4802-8CD7-21F6BF776790"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionCompareProps : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        PropsRelop relop
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        // DispID: 2
        [DispId(2)]
        int ulPropTag1
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        int ulPropTag2
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    } // end of interface IRestrictionCompareProps
    
    /// <summary>
    /// ulFuzzyLevel is typed as ContentFuzzyLevel. The tag and value follow the same pattern as
    /// IRestrictionProperty.
    /// </summary>
    [ComImport, Guid("AA6CCB5D-0F97-4A37-A077-8B49FB5BC60D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionContent : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        ContentFuzzyLevel ulFuzzyLevel
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        // DispID: 2
        [DispId(2)]
        int ulPropTag
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        object lpProp
        {
            // UnmanagedType.Struct marshals the object as a VARIANT. Any .NET value that converts
            // to a VARIANT can be assigned, and a .NET null becomes VT_EMPTY.
            [DispId(3)][return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    } // end of interface IRestrictionContent

    /// <summary>
    /// The only member is a tag, and it sits at DispId 10. In the other leaf restrictions,
    /// ulPropTag uses DispId 2.
    /// </summary>
    [ComImport, Guid("6CDD1F89-FC3B-401C-B1F1-932C48F45EB5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionExist : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        int ulPropTag
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
    } // end of interface IRestrictionExist
    
    /// <summary>
    /// This interface matches IRestrictionSub except that it has no ulSubObject. The nested
    /// restriction can only be read, never assigned, and SetKind is the only member here that takes
    /// a kind.
    /// </summary>
    [ComImport, Guid("2B539D9C-127A-4F10-855F-EF31C83D2007"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionNot : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        _Restriction Restriction
        {
            [DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // DispID: 2
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction SetKind([In] RestrictionKind Kind);
    } // end of interface IRestrictionNot
    
    /// <summary>
    /// Its shape matches IRestrictionAnd member for member, so code that fills one kind of
    /// collection can fill the other the same way.
    /// </summary>
    [ComImport, Guid("278EAD7A-2A45-4D4E-ACB4-A1A4AD9BB54B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionOr : _IRestrictionCollection
    { // start of interface 
        
        // DispID: 2
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction Add([In] RestrictionKind Kind);
        
        // DispID: 3
        [DispId(3)]
        void Delete([In] int Index);
        
        // DispID: 4
        [DispId(4)]
        void Clear();
        
        // DispID: 6
        [DispId(6)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction Item([In] int Index);
    } // end of interface IRestrictionOr
    
    [ComImport, Guid("3D177BA8-BF8C-45E2-8CA2-20ACA6269A68"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionProperty : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        PropsRelop relop
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        // DispID: 2
        [DispId(2)]
        int ulPropTag
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        object lpProp
        {
            // As in IRestrictionContent, this value crosses as a VARIANT, which lets it hold any
            // type the relop compares with.
            [DispId(3)][return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(3)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    } // end of interface IRestrictionProperty
    
    /// <summary>
    /// cb is a plain int and relop is a PropsRelop. Unlike IRestrictionProperty, this interface
    /// carries no lpProp.
    /// </summary>
    [ComImport, Guid("E16F1874-C5B1-4400-A9F0-08E7FD4D3F8C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionSize : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        PropsRelop relop
        {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        // DispID: 2
        [DispId(2)]
        int ulPropTag
        {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        
        // DispID: 3
        [DispId(3)]
        int cb
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    } // end of interface IRestrictionSize
    
    /// <summary>
    /// Besides the nested restriction reached through Restriction and SetKind, this node has a
    /// settable ulSubObject of type SubRestrictionProp.
    /// </summary>
    [ComImport, Guid("62B6A513-3764-42CD-8410-9B81E8DFF135"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface IRestrictionSub : _IRestriction
    { // start of interface 
        
        // DispID: 10
        [DispId(10)]
        _Restriction Restriction
        {
            [DispId(10)][return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        // DispID: 2
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        _Restriction SetKind([In] RestrictionKind Kind);
        
        // DispID: 3
        [DispId(3)]
        SubRestrictionProp ulSubObject
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    } // end of interface IRestrictionSub

    /// <summary>
    /// Many members here are read-only getters. GetIDsFromNames takes a BSTR GUID and a VARIANT ID
    /// and returns an int. When Import is called without Type, the marshaler passes 3. When SaveAs
    /// is called without Type, C# passes Type.Missing, which reaches COM as a VARIANT of VT_ERROR
    /// with DISP_E_PARAMNOTFOUND. CopyTo takes its target as a VARIANT.
    /// </summary>
    [ComImport, Guid("35EFAD55-134A-47BF-912A-44A9D9FD556F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISafeAppointmentItem : _ISafeItem
    { // start of interface 
        
        // DispID: 12245933
        [DispId(12245933)]
        int GetIDsFromNames([In][MarshalAs(UnmanagedType.BStr)] string GUID, [In][MarshalAs(UnmanagedType.Struct)] object ID);
        
        // DispID: 66
        [DispId(66)]
        string Organizer
        {
            // This property is read-only. Organizer comes back as a BSTR that the marshaler frees
            // after copying it into a .NET string.
            [DispId(66)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // DispID: 1610874886
        [DispId(1610874886)]
        bool SendAsICal
        {
            // A bool on a COM interface marshals by default as VARIANT_BOOL, where true is -1 and
            // false is 0. Both get and set use the same DispId.
            [DispId(1610874886)]
            get;
            [DispId(1610874886)]
            [param: In]
            set;
        }
        
        // DispID: 61557
        [DispId(61557)]
        void Send();
        
        // DispID: 12245936
        [DispId(12245936)]
        void Import([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][Optional][DefaultParameterValue(3)] int Type);
        
        // DispID: 61521
        [DispId(61521)]
        void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Path, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Type);
        
        // DispID: 1610874888
        [DispId(1610874888)]
        bool IsDirty
        {
            // IsDirty is read-only and has no setter, and its value crosses as a VARIANT_BOOL.
            [DispId(1610874888)]
            get;
        }

        // DispID: 12245938
        [DispId(12245938)]
        void CopyTo([In][MarshalAs(UnmanagedType.Struct)] object Item);
        
        // DispID: 3588
        [DispId(3588)]
        string RequiredAttendees
        {
            // This and the next three string properties are read-only BSTR getters, so this
            // interface gives no way to change attendees or resources.
            [DispId(3588)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // DispID: 3587
        [DispId(3587)]
        string OptionalAttendees
        {
            [DispId(3587)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // DispID: 3586
        [DispId(3586)]
        string Resources
        {
            [DispId(3586)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // DispID: 33347
        [DispId(33347)]
        string NetMeetingOrganizerAlias
        {
            [DispId(33347)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        // DispID: 62468
        [DispId(62468)]
        string HTMLBody
        {
            // HTMLBody has only a getter in this interface.
            [DispId(62468)][return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    } // end of interface ISafeAppointmentItem
}
