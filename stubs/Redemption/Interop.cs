// Stand-in for the part of the Redemption interop assembly that the first commit lacks: the
// interfaces, enums and delegates that src/Redemption and the program name. Only the members that
// are called, or that the first-commit classes implement, are declared. The working MAPI stand-in
// behind them is in Session.cs beside this file.
using System.Collections;
using System.Runtime.InteropServices;

namespace Redemption
{
    /// <summary>
    /// Only GetMessageFromID is declared here, while the library's session interface has many more
    /// members, such as GetFolderFromID and GetDefaultFolder.
    /// </summary>
    public interface IRDOSession
    {
        RDOMail GetMessageFromID(string EntryID, [Optional] object EntryIDStore, [Optional] object Flags);
    }

    public interface RDOSession : IRDOSession
    {
        void Logon([Optional] object ProfileName, [Optional] object Password, [Optional] object ShowDialog, [Optional] object NewSession, [Optional] object ParentWindowHandle, [Optional] object NoMailbox);
        void Logoff();
        bool LoggedOn { get; }
        string ProfileName { get; }
        RDOStores Stores { get; }
    }

    /// <summary>
    /// Declares only DefaultStore and AddPSTStore; the library's store collection also has members
    /// such as Count, Item and GetStoreFromID.
    /// </summary>
    public interface RDOStores : IEnumerable
    {
        RDOStore DefaultStore { get; }
        RDOPstStore AddPSTStore(string Path, [Optional] object Format, [Optional] object DisplayName);
    }

    public interface RDOStore : IRDOStore
    {
        string Name { get; }
        RDOFolder IPMRootFolder { get; }
        void Remove();
    }

    public interface RDOPstStore : RDOStore
    {
        void ValidateIPMTree();
    }

    public interface RDOFolder
    {
        string Name { get; }
        string EntryID { get; }
        string StoreID { get; }
        RDOFolder Parent { get; }
        RDOStore Store { get; }
        RDOSession Session { get; }
        int DefaultItemType { get; }
        RDOItems Items { get; }
        RDOFolders Folders { get; }
        void Delete();
    }

    public interface RDOFolders : IEnumerable
    {
        int Count { get; }
        RDOFolder this[object Index] { get; }
        RDOFolder Add(string Name, [Optional] object Type);
    }

    public interface RDOItems : IEnumerable
    {
        int Count { get; }
        RDOMail this[object Index] { get; }
        MAPITable MAPITable { get; }
        RDOItems Restrict(string Filter);
    }

    /// <summary>
    /// Declares four members only; the library's message also exposes Body, Recipients, Save and
    /// Delete, among others.
    /// </summary>
    public interface RDOMail
    {
        string Subject { get; }
        int Size { get; }
        string EntryID { get; }
        void CopyTo(object DestObj);
    }

    public interface MAPITable
    {
        object Item { get; set; }
        object ExecSQL(string SQL);
    }

    public interface MAPIUtils
    {
        void Cleanup();
        object GetItemFromID(string EntryID, [Optional] object EntryIDStore);
    }

    public enum rdoItemType
    {
        olMailItem = 0, olAppointmentItem = 1, olContactItem = 2, olTaskItem = 3, olJournalItem = 4,
        olNoteItem = 5, olPostItem = 6, olDistributionListItem = 7
    }

    public enum rdoStoreType
    {
        /// <summary>
        /// Only olStoreDefault is declared here; the library's store-type enum also lists Unicode
        /// and ANSI formats.
        /// </summary>
        olStoreDefault = 1
    }

    /// <summary>
    /// Declared empty here, whereas the library's store interface carries the store's members.
    /// </summary>
    public interface IRDOStore { }
    public interface IRDOTaskItem { }
    public interface IRDOStoreEvents { }

    public interface IRDOStoreEvents_Event
    {
        event IRDOStoreEvents_OnNewMailEventHandler OnNewMail;
        event IRDOStoreEvents_OnMessageCreatedEventHandler OnMessageCreated;
        event IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated;
        event IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied;
        event IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied;
        event IRDOStoreEvents_OnMessageDeletedEventHandler OnMessageDeleted;
        event IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted;
        event IRDOStoreEvents_OnMessageModifiedEventHandler OnMessageModified;
        event IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified;
        event IRDOStoreEvents_OnMessageMovedEventHandler OnMessageMoved;
        event IRDOStoreEvents_OnFolderMovedEventHandler OnFolderMoved;
        event IRDOStoreEvents_OnSearchCompleteEventHandler OnSearchComplete;
        event IRDOStoreEvents_OnFolderMovedExEventHandler OnFolderMovedEx;
        event IRDOStoreEvents_OnMessageMovedExEventHandler OnMessageMovedEx;
        event IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx;
        event IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx;
        event IRDOStoreEvents_OnMessageModifiedExEventHandler OnMessageModifiedEx;
    }

    public delegate void IRDOStoreEvents_OnNewMailEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageCreatedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnFolderCreatedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageCopiedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnFolderCopiedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageDeletedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnFolderDeletedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageModifiedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnFolderModifiedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageMovedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnFolderMovedEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnSearchCompleteEventHandler(string FolderEntryID);
    public delegate void IRDOStoreEvents_OnFolderMovedExEventHandler(string EntryID, string OldParentEntryID, string NewParentEntryID);
    public delegate void IRDOStoreEvents_OnMessageMovedExEventHandler(string EntryID, string OldParentEntryID, string NewParentEntryID);
    public delegate void IRDOStoreEvents_OnMessageCreatedExEventHandler(string EntryID, string ParentEntryID);
    public delegate void IRDOStoreEvents_OnMessageDeletedExEventHandler(string EntryID, string ParentEntryID);
    public delegate void IRDOStoreEvents_OnMessageModifiedExEventHandler(string EntryID, string ParentEntryID);

    /// <summary>
    /// These interfaces are empty in this stub, whereas the library's types of these names declare
    /// members.
    /// </summary>
    public interface AddressEntry { }
    public interface IPlainTextEditor { }
    public interface IRDOFolderEvents_Event { }
    public interface IRDOFolderField { }
    public interface IRDOFolderFields { }
    public interface IRDOFolderSearchCriteria { }
    public interface IRDOFolderSynchronizer { }
    public interface IRDOFolderSynchronizerEvents_Event { }
    public interface IRDOFolders { }
    public interface IRDOFoldersEvents_Event { }
    public interface IRDOFreeBusyRange { }
    public interface IRDOFreeBusySlot { }
    public interface IRDOHTTPAccount { }
    public interface IRDOIMAPAccount { }
    public interface IRDOItems { }
    public interface IRDOItemsEvents_Event { }
    public interface IRDOMailEvents_Event { }
    public interface IRDOQuickStep { }
    public interface IRDOQuickSteps { }
    public interface IRDORecipient { }
    public interface IRDORecipients { }
    public interface IRDORecurrencePattern { }
    public interface IRDOReminder { }
    public interface IRDOReminders { }
    public interface IRDOReportItem { }
    public interface IRDORuleAction { }
    public interface IRDORuleCondition { }
    public interface ISafeMailItem { }
    public interface ISafeMeetingItem { }
    public interface ISafePostItem { }
    public interface ISafeRecipient { }
    public interface ISafeRecipients { }
    public interface ISafeReportItem { }
    public interface ISafeTable { }
    public interface ISafeTaskItem { }
    public interface IStrings { }
    public interface ITableFilter { }
    public interface ITextAttributes { }
    public interface NamedProperty { }
    public interface ParagraphAttributes { }
    public interface PropList { }
    public interface PropValueList { }
    public interface RDOAddressEntries { }
    public interface RDOAddressEntry { }
    public interface RDOAddressList { }
    public interface RDOAddressLists { }
    public interface RDOContactItem { }
    public interface RDODeletedFolders { }
    public interface RDOExceptions { }
    public interface RDOExchangeManageStore { }
    public interface RDOExchangePublicFoldersStore { }
    public interface RDOExchangeStore { }
    public interface RDOFolder2 { }
    public interface RDOFolderField { }
    public interface RDOFolderFields { }
    public interface RDOFolderSearchCriteria { }
    public interface RDOFolderSynchronizer { }
    public interface RDOFreeBusyRange { }
    public interface RDOFreeBusySlot { }
    public interface RDOHTTPAccount { }
    public interface RDOIMAPAccount { }
    public interface RDOQuickStep { }
    public interface RDOQuickStepActions { }
    public interface RDOQuickSteps { }
    public interface RDORecipient { }
    public interface RDORecipients { }
    public interface RDORecurrencePattern { }
    public interface RDOReminder { }
    public interface RDOReminders { }
    public interface RDOReportItem { }
    public interface RDOSearchFolder { }
    public interface RDOSearches { }
    public interface RDOSyncFolderItem { }
    public interface RDOSyncFoldersCollection { }
    public interface RDOSyncMessageItem { }
    public interface RDOSyncMessagesCollection { }
    public interface RDOTaskItem { }
    public interface RTFEditor { }
    public interface RestrictionAnd { }
    public interface RestrictionBitmask { }
    public interface RestrictionComment { }
    public interface RestrictionCompareProps { }
    public interface RestrictionContent { }
    public interface RestrictionExist { }
    public interface RestrictionNot { }
    public interface RestrictionOr { }
    public interface RestrictionProperty { }
    public interface RestrictionSize { }
    public interface RestrictionSub { }
    public interface SafeAppointmentItem { }
    public interface SafeMailItem { }
    public interface SafeMeetingItem { }
    public interface SafePostItem { }
    public interface SafeRecipient { }
    public interface SafeRecipients { }
    public interface SafeReportItem { }
    public interface SafeTable { }
    public interface SafeTaskItem { }
    public interface Strings { }
    public interface TableFilter { }
    public interface TextAttributes { }
    public interface _BaseItem { }
    public interface _IRestriction { }
    public interface _IRestrictionCollection { }
    public interface _ISafeItem { }
    public interface _MAPIProp { }
    public interface _Restriction { }

    /// <summary>
    /// These enums have no values here; the library's enums of these names, such as
    /// rdoDefaultFolders and rdoImportance, list named values.
    /// </summary>
    public enum BitmaskBMR { }
    public enum ConsistentAttributes { }
    public enum ContentFuzzyLevel { }
    public enum FontPitch { }
    public enum FontStyle { }
    public enum PropsRelop { }
    public enum rdoBusyStatus { }
    public enum rdoCalendarType { }
    public enum rdoDefaultFolders { }
    public enum rdoImportance { }
    public enum rdoMessageAction { }
    public enum rdoRecurrenceEndKind { }
    public enum rdoRecurrenceState { }
    public enum rdoRecurrenceType { }
    public enum rdoSMTPLogonKind { }
    public enum rdoSensitivity { }
    public enum rdoShowItemCount { }
    public enum rdoSyncFolderKind { }
    public enum rdoSyncItemKind { }
    public enum rdoTaskDelegationState { }
    public enum rdoTaskOwnership { }
    public enum rdoTaskResponse { }
    public enum rdoTaskStatus { }
    public enum rdoUserPropertyType { }
}
