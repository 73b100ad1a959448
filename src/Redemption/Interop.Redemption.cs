/*
 * Declares COM interfaces that let managed code call store and folder objects through
 * runtime-callable wrappers, along with a folder event dispinterface and matching .NET delegate
 * types. The GUID attribute ties each interface to its native counterpart, so casting a COM object
 * to one of these types makes the runtime query that object for the interface. A derived interface
 * re-lists all of its base's members first, in the base's order, before adding its own, because
 * the runtime builds each interface's vtable only from the members declared in it. None of the
 * methods use PreserveSig, so a failing native call is raised as an exception and the declared
 * return type is the native out-value.
 */
namespace Redemption
{
    /// <summary>
    /// ComImport means the runtime supplies no implementation and every call goes through to the
    /// COM object behind the wrapper. The GUID must equal the native interface ID exactly, or the
    /// cast to this type fails with InvalidCastException. FDual with FOleAutomation marks the
    /// interface as callable both through its vtable and through IDispatch, using Automation types
    /// only.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C4E7A620-38A0-4EB3-9F1E-0317BF6BC665")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRDOExchangePublicFoldersStore : IRDOExchangeStore
    {
        /// <summary>
        /// The first eleven members here must keep exactly the order of IRDOExchangeStore's list.
        /// The vtable is laid out in declaration order, not DispId order, so sorting by the numbers
        /// 2, 4, 1, 5, 6 or moving a line would send early-bound calls to the wrong native method.
        /// The string goes across as a BSTR and the object as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int GetIDsFromNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);

        /// <summary>
        /// The optional UseUnicode is marshalled as a VARIANT. A C# caller may leave it out, and it
        /// is then sent as Type.Missing, which marshals as a missing-parameter VARIANT rather than
        /// an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PropList GetPropList([System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object UseUnicode);

        /// <summary>
        /// MAPIProp is marshalled as a raw IUnknown pointer rather than a VARIANT, so the argument
        /// has to be a COM object, or an object the runtime can expose through IUnknown. The
        /// returned interface pointer comes back wrapped in a runtime-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NamedProperty GetNamesFromIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MAPIProp, [System.Runtime.InteropServices.InAttribute()] int PropTag);

        /// <summary>
        /// DestObj is passed as a VARIANT, so any Automation-compatible value compiles here; which
        /// values are accepted is decided on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DestObj);

        /// <summary>
        /// Save takes no arguments; a failing HRESULT from the native call surfaces as an exception
        /// at this call rather than as a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Save();

        /// <summary>
        /// The enum argument is marshalled as its underlying integer, so the enum's member values
        /// must match the native enumeration's numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder GetDefaultFolder([System.Runtime.InteropServices.InAttribute()] rdoDefaultFolders FolderType);

        /// <summary>
        /// The entry ID is passed as a BSTR; the method has no result, so failure is reported only
        /// by an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        void AbortSubmit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MessageEntryID);

        /// <summary>
        /// Both entry IDs go across as BSTRs, and the bool result is marshalled from an Automation
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        bool CompareEntryIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID2);

        /// <summary>
        /// Takes the entry ID as a BSTR and an optional Flags VARIANT, which follows the same
        /// omission rule as UseUnicode above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOMail GetMessageFromID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Flags);

        /// <summary>
        /// Same parameter shape as GetMessageFromID, but the result is wrapped as RDOFolder instead
        /// of RDOMail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder GetFolderFromID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Flags);

        /// <summary>
        /// Remove, at DispId 11, is the last slot of the block shared with IRDOExchangeStore;
        /// everything this interface adds must come after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Remove();

        /// <summary>
        /// IsCached is the first member that belongs only to this interface. Its DispIds continue
        /// from here upward for the remaining additions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool IsCached
        {
            // The getter and setter repeat the property's DispId, so late-bound get and put target
            // the same dispatch member. In the vtable the getter comes before the setter,
            // following declaration order.
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            get;
            // The InAttribute on the setter's value marks it as input only, so nothing is copied
            // back to the caller.
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Searches has a getter only; adding a setter would insert a vtable slot and shift every
        /// member declared after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        RDOSearches Searches
        {
            // The result is marshalled as an interface pointer and wrapped for managed use.
            [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The source key is passed as a VARIANT, so its concrete form is checked only on the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder GetFolderFromSourceKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object SourceKey);

        /// <summary>
        /// Both keys are positional VARIANTs, folder key first and message key second; swapping the
        /// arguments still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940420)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOMail GetMessageFromSourceKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FolderSourceKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object MessageSourceKey);

        /// <summary>
        /// ExchangeManageStore is the last declared member, so new members belong after it to keep
        /// earlier slots fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940421)]
        RDOExchangeManageStore ExchangeManageStore
        {
            // Getter only, returning an interface pointer wrapped as RDOExchangeManageStore.
            [System.Runtime.InteropServices.DispIdAttribute(1610940421)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Uses the same attributes as the interface above. Its eleven members are the block repeated
    /// at the start of IRDOExchangePublicFoldersStore, so any change to one list has to be mirrored
    /// in the other, in the same position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5C6EDF7-8FDB-4CB4-8063-4C497581C92E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRDOExchangeStore : IRDOStore
    {
        /// <summary>
        /// Each member keeps the same DispId it has in the derived interface, so late-bound callers
        /// reach the same member through either type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int GetIDsFromNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PropList GetPropList([System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object UseUnicode);

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NamedProperty GetNamesFromIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MAPIProp, [System.Runtime.InteropServices.InAttribute()] int PropTag);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DestObj);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Save();

        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder GetDefaultFolder([System.Runtime.InteropServices.InAttribute()] rdoDefaultFolders FolderType);

        [System.Runtime.InteropServices.DispIdAttribute(106)]
        void AbortSubmit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MessageEntryID);

        [System.Runtime.InteropServices.DispIdAttribute(108)]
        bool CompareEntryIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID2);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOMail GetMessageFromID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Flags);

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder GetFolderFromID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EntryID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Flags);

        /// <summary>
        /// Remove closes this interface's vtable; a derived interface appends its own members only
        /// after re-declaring this one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Remove();
    }

    /// <summary>
    /// Derives from _MAPIProp and starts with the same five property-access members as the store
    /// interfaces (DispIds 2, 4, 1, 5, 6, in that order), then adds Delete and MoveTo.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("15B8597F-0A55-4361-AE8B-1F690BC61EE4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRDOFolder : _MAPIProp
    {
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int GetIDsFromNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PropList GetPropList([System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object UseUnicode);

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NamedProperty GetNamesFromIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MAPIProp, [System.Runtime.InteropServices.InAttribute()] int PropTag);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DestObj);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Save();

        /// <summary>
        /// Delete takes no arguments and is placed after Save, so IRDOFolder2 must re-declare it in
        /// this same position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Delete();

        /// <summary>
        /// Unlike CopyTo, MoveTo takes its destination as an interface pointer rather than a
        /// VARIANT, so the argument must be typed as RDOFolder. The result is also wrapped as
        /// RDOFolder.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RDOFolder DestinationFolder);
    }

    /// <summary>
    /// Re-lists IRDOFolder's seven members in order, then appends its own members with DispIds
    /// counting up from 1610874880.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4A34CF03-DB62-4D32-829A-B0079E16E28C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IRDOFolder2 : IRDOFolder
    {
        /// <summary>
        /// These seven re-declarations have to match IRDOFolder's list member for member; dropping
        /// one would shift every slot that follows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int GetIDsFromNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PropList GetPropList([System.Runtime.InteropServices.InAttribute()] int Flags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object UseUnicode);

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NamedProperty GetNamesFromIDs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MAPIProp, [System.Runtime.InteropServices.InAttribute()] int PropTag);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void CopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DestObj);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Save();

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Delete();

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RDOFolder DestinationFolder);

        /// <summary>
        /// SetAsDefaultFolder takes a plain int, unlike GetDefaultFolder's rdoDefaultFolders enum,
        /// so callers pass the numeric value directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        void SetAsDefaultFolder([System.Runtime.InteropServices.InAttribute()] int FolderType);

        /// <summary>
        /// FolderPath has a getter only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        string FolderPath
        {
            // The path comes back as a BSTR, which the marshaler copies into a managed string and
            // then frees.
            [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes no arguments and acts on the folder the wrapper refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        void AddToPFFavorites();

        /// <summary>
        /// The counterpart of AddToPFFavorites, also without arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874883)]
        void RemoveFromPFFavorites();

        /// <summary>
        /// FolderFields has a getter only, returning a wrapped interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        RDOFolderFields FolderFields
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IsInPFFavorites is read-only, so its single accessor occupies one vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874885)]
        bool IsInPFFavorites
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874885)]
            get;
        }

        /// <summary>
        /// The result is typed as RDOFolder2, not RDOFolder, and marshalled as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolder2 FindPFFavoritesCopy();

        /// <summary>
        /// DeletedFolders has a getter only, returning a wrapped interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874887)]
        RDODeletedFolders DeletedFolders
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874887)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The two DateTime values are marshalled as Automation DATE values, which carry no time
        /// zone, so DateTime.Kind does not reach the native side. SortAscending travels as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874888)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOItems GetActivitiesForTimeRange([System.Runtime.InteropServices.InAttribute()] System.DateTime StartTime, [System.Runtime.InteropServices.InAttribute()] System.DateTime EndTime, [System.Runtime.InteropServices.InAttribute()] bool SortAscending);

        /// <summary>
        /// DeleteHiddenMessages is an optional VARIANT and follows the same omission rule as
        /// UseUnicode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874889)]
        void EmptyFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object DeleteHiddenMessages);

        /// <summary>
        /// The FHidden getter keeps this member out of type-library browsing, but it still takes
        /// its vtable slot. It must stay between EmptyFolder and ShowItemCount, even though
        /// ExchangeSynchronizer below returns the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874890)]
        RDOFolderSynchronizer ExchangeSynchonizer
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874890)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ShowItemCount has both get and put, which share one DispId; the enum travels as its
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874891)]
        rdoShowItemCount ShowItemCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874891)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874891)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ExchangeSynchronizer returns RDOFolderSynchronizer just as ExchangeSynchonizer does, but
        /// under its own DispId and vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874893)]
        RDOFolderSynchronizer ExchangeSynchronizer
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874893)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// GetAllChildFolders takes no arguments and returns a wrapped RDOFolders interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874894)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RDOFolders GetAllChildFolders();

        /// <summary>
        /// CustomViewsOnly is the last declared member; new members belong after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874895)]
        bool CustomViewsOnly
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874895)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874895)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: the event source calls each member
    /// through IDispatch by DispId. DispIds 1 to 5 must therefore match the source's, while
    /// declaration order has no effect on dispatch. It is not FDual and has no vtable contract.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("D27B50F3-C404-423D-96E6-4EADFBB83571")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IRDOFolderEvents
    {
        /// <summary>
        /// OnModified carries no arguments; the handler learns only which folder raised it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnModified();

        /// <summary>
        /// OnDeleted is argument-free, like OnModified.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnDeleted();

        /// <summary>
        /// OnMoved carries no parent information; OnMovedEx, with DispId 5, supplies the old and
        /// new parents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnMoved();

        /// <summary>
        /// OnSearchComplete takes no arguments and is dispatched by DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnSearchComplete();

        /// <summary>
        /// The old parent's entry ID comes first and the new parent's second, both as BSTRs; a
        /// handler that swaps them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnMovedEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldParentEntryId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewParentEntryID);
    }

    /// <summary>
    /// Each delegate copies the signature of one IRDOFolderEvents member so that a managed handler
    /// can be attached per event. ComVisibleAttribute(false) keeps the delegate types out of COM
    /// exposure.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRDOFolderEvents_OnDeletedEventHandler();

    /// <summary>
    /// Matches OnModified, which takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRDOFolderEvents_OnModifiedEventHandler();

    /// <summary>
    /// Matches OnMoved; handlers that need parent IDs use the OnMovedEx delegate instead.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRDOFolderEvents_OnMovedEventHandler();

    /// <summary>
    /// Repeats OnMovedEx's BStr marshalling and parameter order, so the arguments reach the handler
    /// in the same old-then-new order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRDOFolderEvents_OnMovedExEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldParentEntryId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewParentEntryID);

    /// <summary>
    /// Matches OnSearchComplete, which takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IRDOFolderEvents_OnSearchCompleteEventHandler();
}
