/*
 * Keeps a tree of mail folders that pairs each folder on a PC side with the same-named folder on a
 * USB side, and copies items between the two sides by per-node rules. Nodes are built by walking a
 * store's folders recursively through the folder constructor and ReadContents. LoadBackupItems
 * then merges a USB folder tree into the nodes by display name, and UnloadBackupFromTree takes it
 * back out. Per-side item counts use -1 for a side where the folder is absent, and the FullCount
 * properties fold those counts over subtrees to decide which folders the sync walkers look up.
 * SynchronizeMapi starts a run, and progress, the current folder and item, and cancellation go
 * through OutlookManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using Redemption;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ADODB;


namespace OutlookSyncback.Core
{
    /// <summary>
    /// One folder in the tree, with per-side item counts, a PC size, a sync rule and a checked
    /// flag. Children, the name index, the icon and the item type are not serialized, so a
    /// deserialized node has no children until ReadContents or LoadBackupItems add them.
    /// </summary>
    [Serializable]
    public class OutlookTreeNode 
    {
        #region Static methods
        /// <summary>
        /// Native export that writes a folder size into size. GetSize passes the folder EntryID
        /// after its first eight characters as entryID and those eight characters as flags, and it
        /// treats any exception from the call as a size of 0.
        /// </summary>
        [DllImport("maildemo.dll")]
        public static extern void GetFolderSize(string entryID, string flags, out ulong size);
        #endregion

        #region Instance members
        /// <summary>
        /// Index of the same children by display name, used by LoadBackupItems to match USB folders
        /// to existing nodes. Both ReadContents and LoadBackupItems recreate it when it is null.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, OutlookTreeNode> _childNodesByName = new Dictionary<string, OutlookTreeNode>();
        /// <summary>
        /// Ordered child list. It is null until the first child is added, so every walker in this
        /// class checks for null before iterating.
        /// </summary>
        [NonSerialized]
        List<OutlookTreeNode> _childNodes;
        /// <summary>
        /// PC-side size in bytes. It stays -1 when the node was not built from a PC folder and is 0
        /// for an empty PC folder.
        /// </summary>
        private double _sizePC = -1;
        /// <summary>
        /// Key for folder lookups by name on both sides and in _childNodesByName.
        /// </summary>
        private readonly string _displayName;
        /// <summary>
        /// Item counts per side. A value of -1 means the folder does not exist on that side;
        /// FullCountPC and FullCountUSB carry this up the tree, and the sync walkers use it to skip
        /// the name lookup.
        /// </summary>
        private int _countPC = -1;
        private int _countUSB = -1;
        [NonSerialized]
        private Redemption.rdoItemType _defaultItemType;
        /// <summary>
        /// Serialized together with the counts and the checked flag. The SyncRule setter copies a
        /// changed rule down the subtree.
        /// </summary>
        private SyncRule _syncRule = SyncRule.None();
        [NonSerialized]
        private object _missing = System.Reflection.Missing.Value;
        [NonSerialized]
        private Image _icon;
        /// <summary>
        /// Only the name-only constructor sets this to true, and UnloadBackupFromTree never removes
        /// a node that has it set.
        /// </summary>
        [NonSerialized]
        private bool _default = false;
        /// <summary>
        /// The sync code and HasCheckedChildren read and write this field directly, which skips the
        /// downward copy that CheckState performs.
        /// </summary>
        internal bool _checked = false;
        /// <summary>
        /// Path of the folder below the store root, built by GetFolderFQN and published as the
        /// current folder while a run is in progress.
        /// </summary>
        private string _folderFQN = string.Empty;

        /// <summary>
        /// Builds a node for a folder that LoadBackupItems found only on the USB side. The USB
        /// count is passed in, while the PC count and size keep their -1 defaults, and no children
        /// are read here.
        /// </summary>
        public OutlookTreeNode(string displayName, string folderFQN, Redemption.rdoItemType rdoType, int countUSB)
        {
            _default = false;
            _displayName = displayName;
            _folderFQN = folderFQN;
            _countUSB = countUSB;
            _defaultItemType = rdoType;
            _icon = GetIcon();
        }
        /// <summary>
        /// Name-only node with the identity icon. No counts are read, so both stay -1, and the node
        /// is marked default.
        /// </summary>
        public OutlookTreeNode(string name)
        {
            _displayName = name;

            // When the name starts with "top of" in any letter case, the first six characters are
            // dropped and the rest becomes the display name.
            if (_displayName.ToLower().StartsWith("top of"))
                _displayName = _displayName.Substring(6);
            _icon = OutlookSyncback.Properties.Resources.OutlookIdentity;
            _default = true;
        }
        OutlookTreeNode(Redemption.RDOFolder folder)
            : this(folder, true)
        {
        }
        /// <summary>
        /// Reads one folder and, through ReadContents, its whole subtree, depth first. On the PC
        /// side it records the item count and size; otherwise it records only the USB count. The
        /// constructor releases the folder COM object it receives, so the caller must not use that
        /// object afterwards.
        /// </summary>
        OutlookTreeNode(Redemption.RDOFolder folder, bool isPC)
        {
            _displayName = folder.Name;

            // Walks Parent links up to the store root; see GetFolderFQN for how the path is built.
            _folderFQN = this.GetFolderFQN(folder);
                        
            _defaultItemType = (Redemption.rdoItemType)folder.DefaultItemType;
            if (isPC)
            {
                // An empty PC folder gets size 0 rather than -1, so it counts as present, and the
                // size is measured only when the folder has items.
                _sizePC = 0;
                _countPC = folder.Items.Count;
                
                if (_countPC > 0)
                {
                    _sizePC = 0;
                    
                    // The native size is tried first. A result of 0, which also covers a swallowed
                    // failure, falls back to summing the Size of every item in the folder.
                    ulong s = GetSize(folder);
                    if (s > 0)
                        _sizePC = s;
                    else
                        _sizePC = GetSize(folder.Items, folder.Items.Count);
                }
            }
            else 
                _countUSB = folder.Items.Count;
            _default = false;
            _icon = GetIcon();
            // Children are read after this node's own values are set, and progress is counted for
            // each child.
            ReadContents(folder.Folders, isPC, true);
            
            // Releasing here ends this node's hold on the folder; ReadContents has already
            // released the subfolder collection.
            if (Marshal.IsComObject(folder)) Marshal.ReleaseComObject(folder);
            folder = null;
        }
        #endregion

        #region Instance properties
        /// <summary>
        /// Null until a child is added, so callers must check before iterating.
        /// </summary>
        public List<OutlookTreeNode> ChildNodes
        {
            get
            {
                return _childNodes;
            }
        }
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
        }

        /// <summary>
        /// This node's own PC size only, or -1 without a PC folder; FullSizePC adds the sizes of
        /// the subtree.
        /// </summary>
        internal double SizePC
        {
            get
            {
                return _sizePC;
            }
        }

        public SyncRule SyncRule
        {
            get
            {
                return _syncRule;
            }
            set
            {
                // A changed rule reaches every descendant because each child's setter recurses in
                // turn. Assigning the value a node already holds stops at that node and leaves its
                // descendants unchanged.
                if (_syncRule != value)
                {
                    _syncRule = value;
                    if (this.ChildNodes != null)
                        foreach (OutlookTreeNode node in ChildNodes)
                            node.SyncRule = value;
                }
            }
        }
        private void PropagateSyncRule(SyncRule newRule)
        {
            if (this.ChildNodes != null)
            {
                for (int i = 0; i < ChildNodes.Count; i++)
                {
                    ChildNodes[i].SyncRule = newRule;
                }
            }
        }
        /// <summary>
        /// True when any descendant at any depth has a rule that writes to the PC side (PCInc,
        /// PCRepl or Both); the node's own rule is not checked. Example: a grandchild with PCRepl
        /// makes this true for its grandparent through the recursive call on the child.
        /// </summary>
        internal bool CreateOnPCIfNull
        {
            get
            {
                if (_childNodes != null)
                {
                    foreach (OutlookTreeNode node in _childNodes)
                    {
                        if (node.SyncRule == SyncRule.PCInc() || node.SyncRule == SyncRule.PCRepl() || node.SyncRule == SyncRule.Both() || node.CreateOnPCIfNull)
                            return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Mirror of CreateOnPCIfNull for rules that write to the USB side: USBInc, USBRepl or
        /// Both.
        /// </summary>
        internal bool CreateOnUSBIfNull
        {
            get
            {
                if (_childNodes != null)
                {
                    foreach (OutlookTreeNode node in _childNodes)
                    {
                        if (node.SyncRule == SyncRule.USBInc() || node.SyncRule == SyncRule.USBRepl() || node.SyncRule == SyncRule.Both() || node.CreateOnUSBIfNull)
                            return true;
                    }
                }
                return false;
            }
        }

       internal int CountPC
        {
            get { return _countPC; }
        }

       internal int CountUSB
       {
           get { return _countUSB; }
       }
        /// <summary>
        /// Number of PC-side items in this subtree. Negative values count as 0 in the sum, and -1
        /// is returned only when the total is 0 and this node's own count is -1. Example: own -1
        /// with children at 0 and -1 gives -1; own -1 with a child at 5 gives 5; own 0 with no
        /// children gives 0. The sync walkers look a folder up by name only when this value is
        /// above -1.
        /// </summary>
        internal int FullCountPC
        {
            get
            {
                int count = _countPC > 0 ? _countPC : 0;
                
                if (_childNodes != null)
                {
                    foreach (OutlookTreeNode child in _childNodes)
                    {
                        count += child.FullCountPC > 0 ? child.FullCountPC : 0;
                    }
                }
                if (count == 0 && this._countPC == -1)
                    count = -1;
                return count;
            }
        }
        /// <summary>
        /// Same fold over the USB counts; see FullCountPC for the rules and examples.
        /// </summary>
        internal int FullCountUSB
        {
            get
            {
                int count = _countUSB > 0 ? _countUSB : 0;

                if (_childNodes != null)
                {
                    foreach (OutlookTreeNode child in _childNodes)
                    {
                        count += child.FullCountUSB > 0 ? child.FullCountUSB : 0;
                    }
                }
                if (count == 0 && this._countUSB == -1)
                    count = -1;
                return count;
            }
        }
        public Image Icon
        {
            get
            {
                return _icon;
            }
        }
        /// <summary>
        /// Shows the PC item count of the subtree, and is blank when that count is 0 or -1.
        /// </summary>
        public string FullSizeStringPc
        {
            get
            {
                if (FullCountPC <= 0)
                    return string.Empty;
                return FullCountPC.ToString();
            }
        }
        /// <summary>
        /// Shows the USB item count of the subtree, and is blank when that count is 0 or -1.
        /// </summary>
        public string FullSizeStringUsb
        {
            get
            {
                if (FullCountUSB <= 0)
                    return string.Empty;
                return FullCountUSB.ToString();
            }
        }
        /// <summary>
        /// Private flag with a downward copy. A changed value is set on every descendant through
        /// their setters, and assigning the value a node already has leaves its subtree untouched.
        /// </summary>
        bool CheckState
        {
            get
            {
                return _checked;
            }
            set
            {
                if (_checked != value)
                {
                    _checked = value;

                    if (this.ChildNodes != null)
                        foreach (OutlookTreeNode node in ChildNodes)
                            node.CheckState = value;
                }
            }
        }
        /// <summary>
        /// Public face of CheckState: checking or unchecking a node does the same to its whole
        /// subtree.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return CheckState;
            }
            set
            {
                if (value == true)
                    CheckState = true;
                else
                    CheckState = false;
            }
        }

        /// <summary>
        /// Adds this node's stored PC size to the FullSizePC of each child, using the stored values
        /// as they are.
        /// </summary>
        internal double FullSizePC
        {
            get
            {
                double fullLength = _sizePC;

                if (_childNodes != null)
                {
                    foreach (OutlookTreeNode child in _childNodes)
                    {
                        fullLength += child.FullSizePC;
                    }
                }
                return fullLength;
            }
        }
        /// <summary>
        /// Formats FullSizePC in KB below 1 MB and in MB otherwise, with up to two decimals.
        /// Example: 1536 bytes gives "1.5 KB", 3145728 gives "3 MB", and 0 or less gives "n/a".
        /// </summary>
        public string FullFolderSizeStringPc
        {
            get
            {
                if (this.FullSizePC > 0)
                {
                    if (FullSizePC / (1024 * 1024) < 1)
                        return String.Format("{0:0.##}", FullSizePC / 1024) + " KB";
                    else
                        return String.Format("{0:0.##}", FullSizePC / (1024 * 1024)) + " MB";
                }
                else { return "n/a"; }
            }
        }
        public string FolderFQN
        {
            get { return _folderFQN; }
            set { _folderFQN = value; }
        }

        /// <summary>
        /// Either returns false or throws. When the shared background worker has a cancellation
        /// pending, it throws OpCancelledException, which unwinds the run through each method's
        /// finally blocks. Because of this, the branches that callers guard with this check never
        /// run, and the exception is what ends the run.
        /// </summary>
        public bool IsOpCancelled
        {
            get {
                if (OutlookManager.Instance.BackgroundWorker.CancellationPending)
                    throw new OpCancelledException();
                return false;
            }
        }
        #endregion


        #region Instance methods
        /// <summary>
        /// Starts a run from the given PC folder and USB folder. In full backup or restore mode one
        /// rule is applied to every node; otherwise each node's checked flag and own rule drive the
        /// work. The finally block validates the PST store and releases both folder COM objects
        /// whatever happens, so the caller hands over ownership of them.
        /// </summary>
        internal void SynchronizeMapi(RDOFolder folderMAPI , RDOFolder backupMAPI, SyncRule rule)
        {
            try{

                if (OutlookManager.Instance.IsFullBackupOrRestore)
                {
                    List<OutlookTreeNode> trashNodesList = new List<OutlookTreeNode>();
                    // Argument order is (USB, PC) for FullBackupOrRestore but (PC, USB) for
                    // SynchronizeByNodeRules below.
                    FullBackupOrRestore(backupMAPI, folderMAPI, rule, trashNodesList);
                }
                else
                    SynchronizeByNodeRules(folderMAPI, backupMAPI);
            }
            finally
            {
                // Set in finally so the status moves to validation after a cancellation or failure
                // as well.
                OutlookManager.Instance.ShowEstimateTime = false;
                OutlookManager.Instance.Stage = "Validating stores...";
                // Only a PST store is validated. For any other store type the as-cast yields null,
                // and the check is skipped.
                Redemption.RDOPstStore pstStore = folderMAPI != null ? folderMAPI.Store as Redemption.RDOPstStore : null;
                if (pstStore != null)
                    pstStore.ValidateIPMTree();

                if (folderMAPI != null)
                    if (Marshal.IsComObject(folderMAPI)) Marshal.ReleaseComObject(folderMAPI);

                if (backupMAPI != null)
                    if (Marshal.IsComObject(backupMAPI)) Marshal.ReleaseComObject(backupMAPI);

                folderMAPI = null;
                backupMAPI = null;
            }
        }
        /// <summary>
        /// Applies one rule to every child at every depth; note the USB-then-PC argument order.
        /// With USBRepl each child's PC folder is copied over a fresh USB folder. With PCRepl each
        /// child's USB folder is copied over a fresh PC folder, and a child with no USB folder has
        /// its PC folder deleted and its node dropped. The other rules copy nothing here, but the
        /// tree is still walked.
        /// </summary>
        void FullBackupOrRestore(Redemption.RDOFolder parentUSB, Redemption.RDOFolder parentPC, SyncRule rule, List<OutlookTreeNode> trashNodesList)
        {
            if (_childNodes != null)
            {
                if (IsOpCancelled)
                    return;
                Redemption.RDOFolders foldersPC = null;
                Redemption.RDOFolders foldersUSB = null;

                // A null parent means this side has no folder at this level, so its collection
                // stays null and no lookups are made on it.
                if (parentPC != null)
                    foldersPC = parentPC.Folders;
                if (parentUSB != null)
                    foldersUSB = parentUSB.Folders;

                RDOFolder folderPC = null;
                RDOFolder folderUSB = null;

                try
                {
                    foreach (OutlookTreeNode child in _childNodes)
                    {
                        // Published for the progress display before any work is done on the child.
                        OutlookManager.Instance.CurrentProcessedFolder = child.FolderFQN;
                        folderPC = null; folderUSB = null;
                        // A subtree count of -1 means the child has no folder on that side, so the
                        // name lookup is skipped and the variable stays null.
                        int checkHasPCItems = child.FullCountPC;
                        int checkHasUSBItems = child.FullCountUSB;

                        if (checkHasPCItems > -1 && foldersPC != null)
                            if (IsOpCancelled)
                                continue;
                            else
                                folderPC = foldersPC[child.DisplayName];
                        if (checkHasUSBItems > -1 && foldersUSB != null)
                            folderUSB = foldersUSB[child.DisplayName];

                        // Only USBRepl and PCRepl do any work at this level.
                        switch (rule.getValue())
                        {
                            case SyncRule.SyncEnumRule.None:
                                break;
                            case SyncRule.SyncEnumRule.USBInc:
                                break;
                            case SyncRule.SyncEnumRule.USBRepl:
                                child.FullSync(folderPC, ref folderUSB, parentUSB, ref child._countUSB);
                                break;
                            case SyncRule.SyncEnumRule.PCInc:
                                break;
                            case SyncRule.SyncEnumRule.PCRepl:
                                // Under PCRepl, a folder missing on the USB side means the PC copy
                                // goes as well: it is deleted, and the node is queued for removal
                                // after the loop, because removing it from _childNodes inside the
                                // foreach would break the enumeration.
                                if (folderUSB == null)
                                {
                                    if (folderPC != null)
                                    {
                                        folderPC.Delete();
                                        if (Marshal.IsComObject(folderPC)) Marshal.ReleaseComObject(folderPC);
                                        folderPC = null;
                                    }
                                    trashNodesList.Add(child);
                                }
                                // With folderUSB null this call does nothing, because FullSync
                                // acts only on a non-null source. Otherwise the PC folder is
                                // deleted and rebuilt from the USB folder, and child._countPC is
                                // reset to the new count.
                                child.FullSync(folderUSB, ref folderPC, parentPC, ref child._countPC);
                                break;
                            case SyncRule.SyncEnumRule.Both:
                                break;
                        }

                        // Recurses even when one or both folders are null. The child then has no
                        // collection to look names up in and only walks its own nodes. Each level
                        // gathers its own removals, since the call clears the list it is given.
                        child.FullBackupOrRestore(folderUSB, folderPC, rule, new List<OutlookTreeNode>());

                        // Released only after the recursive call, which uses these folders as its
                        // parents and opens their subfolder collections itself.
                        if (folderPC != null)
                            if (Marshal.IsComObject(folderPC)) Marshal.ReleaseComObject(folderPC);
                        if (folderUSB != null)
                            if (Marshal.IsComObject(folderUSB)) Marshal.ReleaseComObject(folderUSB);

                        folderPC = null;
                        folderUSB = null;

                    }
                    // Queued nodes leave both the list and the name index once enumeration is
                    // over.
                    foreach (OutlookTreeNode trashNode in trashNodesList)
                    {
                        _childNodes.Remove(trashNode);
                        _childNodesByName.Remove(trashNode._displayName);
                    }
                    trashNodesList.Clear();
                }
                finally
                {
                    // Queued nodes remain here only when the loop left early by exception, as on
                    // cancellation. The tree still drops the nodes whose PC folders were already
                    // deleted.
                    if (trashNodesList.Count > 0)
                    {
                        foreach (OutlookTreeNode trashNode in trashNodesList)
                        {
                            _childNodes.Remove(trashNode);
                            _childNodesByName.Remove(trashNode._displayName);
                        }
                        trashNodesList.Clear();
                    }

                    if (folderPC != null)
                        if (Marshal.IsComObject(folderPC)) Marshal.ReleaseComObject(folderPC);
                    if (folderUSB != null)
                        if (Marshal.IsComObject(folderUSB)) Marshal.ReleaseComObject(folderUSB);
                    folderPC = null;
                    folderUSB = null;

                    // The collections are released last, after every folder taken from them.
                    if (foldersPC != null)
                        if (Marshal.IsComObject(foldersPC)) Marshal.ReleaseComObject(foldersPC);
                    if (foldersUSB != null)
                        if (Marshal.IsComObject(foldersUSB)) Marshal.ReleaseComObject(foldersUSB);

                    foldersPC = null;
                    foldersUSB = null;
                }
            }
        }

        /// <summary>
        /// Walks the children by each node's own checked flag and rule. A missing folder may be
        /// created so that checked descendants have a place to go. Unchecked children are only
        /// descended into, while checked children are synchronized by their rule and then descended
        /// into. Every folder opened for a child is released before the next child.
        /// </summary>
        private void SynchronizeByNodeRules(Redemption.RDOFolder parentPC, Redemption.RDOFolder parentUSB)
        {
            if (_childNodes != null)
            {
                Redemption.RDOFolders foldersPC = null;
                Redemption.RDOFolders foldersUSB = null;

                if (parentPC != null)
                    foldersPC = parentPC.Folders;
                if (parentUSB != null)
                    foldersUSB = parentUSB.Folders;
                                

                try
                {
                    foreach (OutlookTreeNode child in _childNodes)
                    {
                        OutlookManager.Instance.CurrentProcessedFolder = child.FolderFQN;
                        //current PC folder and current USB folder
                        Redemption.RDOFolder folderPC = null;
                        Redemption.RDOFolder folderUSB = null;

                        int checkHasPCItems = child.FullCountPC;
                        int checkHasUSBItems = child.FullCountUSB;

                        // Folders are looked up by display name, skipped on a side where the
                        // subtree count says the folder is absent.
                        if (checkHasPCItems > -1 && foldersPC != null)
                            folderPC = foldersPC[child.DisplayName];
                        if (checkHasUSBItems > -1 && foldersUSB != null)
                            folderUSB = foldersUSB[child.DisplayName];


                        // A missing folder is created only when some descendant is checked.
                        // HasCheckedChildren looks at descendants, not at the child itself.
                        if (folderPC == null)
                        {
                            // Only PC-writing rules and None may create a missing PC folder here.
                            // The new folder takes the USB folder's name and default item type.
                            if (child.SyncRule == SyncRule.PCInc()
                                || child.SyncRule == SyncRule.None()
                                || child.SyncRule == SyncRule.PCRepl())
                            {
                                bool hasChildSelected = child.HasCheckedChildren(child.ChildNodes);
                                if (hasChildSelected)
                                    folderPC = parentPC.Folders.Add(folderUSB.Name, folderUSB.DefaultItemType);
                            }

                        }
                        // Mirror of the PC case: the new USB folder takes the PC folder's name and
                        // default item type.
                        if (folderUSB == null)
                        {
                            //if user chose to create folder on USB => create it
                            if (child.SyncRule == SyncRule.USBRepl()
                                || child.SyncRule == SyncRule.USBInc()
                                || child.SyncRule == SyncRule.None())
                            {
                                bool hasChildSelected = child.HasCheckedChildren(child.ChildNodes);
                                if (hasChildSelected)
                                    folderUSB = parentUSB.Folders.Add(folderPC.Name, folderPC.DefaultItemType);
                            }
                        }

                        //if folder not selected for sync, check only for subfolders
                        if (child._checked == false)
                        {
                            // An unchecked child copies nothing itself, but its subtree may hold
                            // checked nodes, so it is still walked with whatever folders were
                            // found or created.
                            child.SynchronizeByNodeRules(folderPC, folderUSB);
                            // Released here because this branch has no finally block of its own.
                            if (folderPC != null)
                                if (Marshal.IsComObject(folderPC)) Marshal.ReleaseComObject(folderPC);
                            if (folderUSB != null)
                                if (Marshal.IsComObject(folderUSB)) Marshal.ReleaseComObject(folderUSB);
                        }
                        else
                        {
                            try
                            {
                                // USBInc and PCInc fall back to a full copy when the target folder
                                // is absent and copy only missing items otherwise. The Repl rules
                                // always recreate the target. Both copies whole folders to the
                                // side that lacks them. None copies a checked folder to a backup
                                // that lacks it, as a new backup of the checked folders does.
                                switch (child.SyncRule.getValue())
                                {
                                    case SyncRule.SyncEnumRule.None:
                                        // A USB count of -1 marks a child with no USB folder.
                                        // Example: after UnloadBackupFromTree every USB count is
                                        // -1, so under None every checked node is copied across
                                        // whole.
                                        if (child._countUSB == -1)
                                            child.FullSync(folderPC, ref folderUSB, parentUSB, ref child._countUSB);
                                        break;
                                    case SyncRule.SyncEnumRule.USBInc:
                                        {
                                            if (folderUSB == null)
                                            {
                                                child.FullSync(folderPC, ref folderUSB, parentUSB, ref child._countUSB);
                                            }
                                            else
                                            {
                                                // The PC folder is the source here and the USB count
                                                // is the destination count, so each copied item
                                                // raises _countUSB.
                                                child.IncrementalSync(ref folderPC, ref folderUSB, ref child._countUSB, ref child._countPC, false);
                                            }
                                            break;
                                        }
                                    case SyncRule.SyncEnumRule.USBRepl:
                                        {
                                            //restore USB folder from PC (and subfolders and items)
                                            child.FullSync(folderPC, ref folderUSB, parentUSB, ref child._countUSB);
                                            break;
                                        }
                                    case SyncRule.SyncEnumRule.PCInc:
                                        {
                                            // Source and destination swap here: the USB folder is
                                            // the source and the PC folder the destination, so
                                            // copies raise _countPC.
                                            if (folderPC == null)
                                            {
                                                child.FullSync(folderUSB, ref folderPC, parentPC, ref child._countPC);
                                            }
                                            else
                                                child.IncrementalSync(ref folderUSB, ref folderPC, ref child._countPC, ref child._countUSB, false);
                                            break;
                                        }
                                    case SyncRule.SyncEnumRule.PCRepl:
                                        {
                                            //restore PC folder from USB
                                            child.FullSync(folderUSB, ref folderPC, parentPC, ref child._countPC);
                                            break;
                                        }

                                    case SyncRule.SyncEnumRule.Both:
                                        {
                                            // When both folders exist, the merge runs in both
                                            // directions: forward copies from PC raise _countUSB,
                                            // and back copies from USB raise _countPC.
                                            if (folderPC == null)
                                            {
                                                child.FullSync(folderUSB, ref folderPC, parentPC, ref child._countPC);
                                            }
                                            else if (folderUSB == null)
                                            {
                                                child.FullSync(folderPC, ref folderUSB, parentUSB, ref child._countUSB);
                                            }
                                            else
                                                child.IncrementalSync(ref folderPC, ref folderUSB, ref child._countUSB, ref child._countPC, true);
                                            break;
                                        }
                                }

                                // Runs after this child's own copy, so any folder that FullSync
                                // created and returned through ref becomes the parent for the
                                // descendants.
                                child.SynchronizeByNodeRules(folderPC, folderUSB);
                            }
                            finally
                            {
                                // Released whether the rule and the recursion succeeded or threw.
                                if (folderPC != null)
                                    if (Marshal.IsComObject(folderPC)) Marshal.ReleaseComObject(folderPC);
                                if (folderUSB != null)
                                    if (Marshal.IsComObject(folderUSB)) Marshal.ReleaseComObject(folderUSB);

                                folderPC = null;
                                folderUSB = null;
                            }
                        }
                    }
                }
                finally
                {
                    if (foldersPC != null)
                        if (Marshal.IsComObject(foldersPC)) Marshal.ReleaseComObject(foldersPC);
                    if (foldersUSB != null)
                        if (Marshal.IsComObject(foldersUSB)) Marshal.ReleaseComObject(foldersUSB);
                    foldersPC = null;
                    foldersUSB = null;
                }

            }
        }
        /// <summary>
        /// Copies items that are present in source but absent from destination, matching them by
        /// the key that OutlookItem.GetName returns. With bothWay it also copies destination-only
        /// items back to source. destItemsCount rises with each forward copy and srcItemsCount with
        /// each back copy. Nothing happens unless both folders exist.
        /// </summary>
        void IncrementalSync(ref Redemption.RDOFolder source, ref Redemption.RDOFolder destination,
            ref int destItemsCount, ref int srcItemsCount, bool bothWay)
        {
            if (source != null && destination != null)
            {
                // Keyed by GetName, which is handed the dictionary built so far; Add throws if a
                // key repeats.
                Dictionary<string, OutlookItem> destItemsList = new Dictionary<string, OutlookItem>();
                Dictionary<string, OutlookItem> sourceItemsList = new Dictionary<string, OutlookItem>();

                // Per-folder progress restarts at 0.
                OutlookManager.Instance.CurrentProcItemProgress = "0";
                //build list of destination items
                string filter = string.Format("SELECT {0} from Folder", this.AddColumns());
                ADODB.Recordset rsDest = null;
                if (IsOpCancelled)
                    return;

                // A failed query stops the run; an empty destination list would copy every
                // source item again.
                rsDest = destination.Items.MAPITable.ExecSQL(filter) as ADODB.Recordset;

                while (rsDest != null && !rsDest.EOF && !IsOpCancelled)   //building destination items list
                {
                    OutlookItem item = new OutlookItem(rsDest, destination.StoreID);
                    string name = item.GetName(rsDest, destItemsList);
                    destItemsList.Add(name, item);

                    rsDest.MoveNext();

                }

                ADODB.Recordset rsSrc = null;
                if (IsOpCancelled)
                    return;

                rsSrc = source.Items.MAPITable.ExecSQL(filter) as ADODB.Recordset;
                // Progress denominator: the source rows, plus the destination items when the back
                // pass will also run. Example: 200 source rows and 50 destination items with
                // bothWay give 250, and after 125 steps progress shows 125*99/250 = 49.
                int initialSrcRecordCount = rsSrc.RecordCount;
                if (bothWay)
                    initialSrcRecordCount += destItemsList.Count;
                int currentStep = 0;
                while (rsSrc != null && !rsSrc.EOF && !IsOpCancelled)
                {
                    OutlookItem item = new OutlookItem(rsSrc, source.StoreID);
                    string name = item.GetName(rsSrc, sourceItemsList);
                    sourceItemsList.Add(name, item);
                    currentStep++;
                    OutlookManager.Instance.CurrentProcessedItem = string.IsNullOrEmpty(item.Subject) ? "[Unknown item]" : item.Subject;
                    // Progress is scaled to 99 and truncated, and the step count never passes the
                    // denominator, so it stays at or below 99. Example: step 3 of 4 gives 297/4 =
                    // 74.
                    OutlookManager.Instance.CurrentProcItemProgress = ((currentStep * 99) / initialSrcRecordCount).ToString();
                    OutlookManager.Instance.CurrentProgress++;
                    // For an item missing from the destination by key, the full message is fetched
                    // by EntryID from the source store and copied.
                    if (!destItemsList.ContainsKey(name))
                    {
                        (source.Session as Redemption.IRDOSession).GetMessageFromID(item.EntryID, source.StoreID, null).CopyTo(destination);

                        destItemsCount++;
                    }
                    rsSrc.MoveNext();
                }
                // The back pass covers only items that were in the destination before the forward
                // pass, so items just copied forward are not sent back.
                if (bothWay)
                {
                    //synchronize From destination back to source
                    foreach (OutlookItem item in destItemsList.Values)
                    {
                        currentStep++;
                        OutlookManager.Instance.CurrentProcessedItem = string.IsNullOrEmpty(item.Subject) ? "[Unknown item]" : item.Subject;
                        OutlookManager.Instance.CurrentProcItemProgress = ((currentStep * 99) / initialSrcRecordCount).ToString();
                        OutlookManager.Instance.CurrentProgress++;
                        // Each destination item's Name is tested against the source keys gathered
                        // in the forward pass.
                        if (!sourceItemsList.ContainsKey(item.Name))
                        {
                            (destination.Session as Redemption.IRDOSession).GetMessageFromID(item.EntryID, destination.StoreID, null).CopyTo(source);
                            srcItemsCount++;
                        }
                        if (this.IsOpCancelled)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Recreates destination as a copy of source under parentDestination. An existing
        /// destination is deleted first, then a new folder with the source's name and default item
        /// type is added and every source item is copied in. The new folder is handed back through
        /// destination so the caller can walk and release it. With a null source nothing changes.
        /// </summary>
        private void FullSync(Redemption.RDOFolder source, ref Redemption.RDOFolder destination, Redemption.RDOFolder parentDestination,ref int itemsCount)
        {
            //source is not null, destination can be null (or will be deleted)
            if (source != null)
            {
                if (destination != null && !IsOpCancelled)
                {
                    destination.Delete();
                    if (Marshal.IsComObject(destination)) Marshal.ReleaseComObject(destination);
                    destination = null;
                    // The count is -1 while the folder is gone, matching the absent-side marker,
                    // until the new folder is counted below.
                    itemsCount = -1;
                }

                destination = parentDestination.Folders.Add(source.Name, source.DefaultItemType);
                // Normally 0 for a new folder, and each copy below adds one.
                itemsCount = destination.Items.Count;

                int currentStep = 0;
                int totalInSourceFolder = source.Items.Count;
                OutlookManager.Instance.CurrentProcItemProgress = currentStep.ToString();
                if (destination != null && !IsOpCancelled)
                {
                    foreach (RDOMail item in source.Items)
                    {
                        OutlookManager.Instance.CurrentProcessedItem = string.IsNullOrEmpty(item.Subject) ? "[No subject]" : item.Subject;
                        item.CopyTo(destination);
                        itemsCount++;
                        OutlookManager.Instance.CurrentProgress++;
                        currentStep++;
                        // Per-folder progress scaled to 99. Example: the third of four items gives
                        // 3*99/4 = 74.
                        OutlookManager.Instance.CurrentProcItemProgress = ((currentStep * 99) / totalInSourceFolder).ToString();
                        // Checked after each copy, so a cancellation stops between items.
                        if (IsOpCancelled)
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search for any node in nodes, or below them, that has _checked set; the
        /// owner of the list is not itself tested. Once a match is found it skips further recursion
        /// but still runs through the rest of the list. A null list gives false.
        /// </summary>
        public bool HasCheckedChildren(List<OutlookTreeNode> nodes)
        {
            bool hasChecked = false;
            if (nodes != null)
            {
                foreach (OutlookTreeNode child in nodes)
                {
                    if (child._checked)
                        hasChecked = true;
                    if (!hasChecked)
                        hasChecked = HasCheckedChildren(child._childNodes);
                }
            }
            return hasChecked;
        }
        /// <summary>
        /// Same walk as HasCheckedChildren, testing for a rule other than None.
        /// </summary>
        public bool HasSelectedRule(List<OutlookTreeNode> nodes)
        {
            // A null list, or a subtree in which every rule is None, gives false.
            bool hasChecked = false;
            if (nodes != null)
            {
                foreach (OutlookTreeNode child in nodes)
                {
                    if (child._syncRule.getValue() != SyncRule.SyncEnumRule.None)
                        hasChecked = true;
                    if (!hasChecked)
                        hasChecked = HasSelectedRule(child._childNodes);
                }
            }
            return hasChecked;
        }
        /// <summary>
        /// Clears the backup side of this subtree. Each node's USB count goes back to -1.
        /// Non-default children with no PC side (_countPC == -1) are taken out of both _childNodes
        /// and _childNodesByName.
        /// </summary>
        internal void UnloadBackupFromTree(List<OutlookTreeNode> deleteList)
        {
            // Runs at every level, so no node in the subtree keeps a USB count.
            this._countUSB = -1;
            if (_childNodes != null)
            {
                // A non-default child with no PC count is queued for removal, and its own subtree
                // is still unloaded.
                foreach (OutlookTreeNode child in _childNodes)
                {
                    //Automatically removes non-local folders
                    if (!child._default && (child._countPC == -1))
                        deleteList.Add(child);
                    // Each level gathers its own removals, since the call clears the list it is given.
                    child.UnloadBackupFromTree(new List<OutlookTreeNode>());
                }
                // Removal waits until enumeration ends, because changing _childNodes inside the
                // foreach would throw.
                foreach (OutlookTreeNode removedChild in deleteList)
                {
                    _childNodes.Remove(removedChild);
                    _childNodesByName.Remove(removedChild._displayName);
                }
                deleteList.Clear();
            }
        }
        /// <summary>
        /// Merges a USB folder tree into this subtree by display name. A subfolder that matches an
        /// existing child sets that child's USB count and recurses into it. An unmatched subfolder
        /// becomes a new child with its PC values left at -1, and its contents are loaded the same
        /// way. Each USB folder and the collection are released after use.
        /// </summary>
        internal void LoadBackupItems(Redemption.RDOFolder folderUSB, bool updateProgress)
        {
            if (folderUSB != null)
            {
                Redemption.RDOFolders usbFolders = folderUSB.Folders;
                foreach (Redemption.RDOFolder usbFolder in usbFolders)
                {
                    // When the index is null, every folder is treated as new, and the index is
                    // created below.
                    if (_childNodesByName != null && _childNodesByName.ContainsKey(usbFolder.Name))
                    {
                        OutlookTreeNode existingNode = _childNodesByName[usbFolder.Name];
                        existingNode._countUSB = usbFolder.Items.Count;
                        OutlookManager.Instance.CurrentProcessedFolder = existingNode.FolderFQN;
                        existingNode.LoadBackupItems(usbFolder, false);
                    }
                    else
                    {
                        OutlookTreeNode usbNode = new OutlookTreeNode(usbFolder.Name, GetFolderFQN(usbFolder), (Redemption.rdoItemType)usbFolder.DefaultItemType, usbFolder.Items.Count);
                        OutlookManager.Instance.CurrentProcessedFolder = usbNode.FolderFQN;
                        if (_childNodes == null)
                            _childNodes = new List<OutlookTreeNode>();
                        if (_childNodesByName == null)
                            _childNodesByName = new Dictionary<string, OutlookTreeNode>();
                        _childNodes.Add(usbNode);
                        _childNodesByName.Add(usbNode._displayName, usbNode);
                        // New nodes load their subtree with progress on, while matched nodes
                        // recurse with it off.
                        usbNode.LoadBackupItems(usbFolder, true);
                    }
                    // Counts one step per folder at levels where updateProgress is true. Example:
                    // a top call with true counts each direct subfolder and every subfolder under
                    // a newly added node, but not the direct subfolders of matched nodes.
                    if (updateProgress)
                        OutlookManager.Instance.CurrentProgress++;
                    if (Marshal.IsComObject(usbFolder)) Marshal.ReleaseComObject(usbFolder);
                }
                if (Marshal.IsComObject(usbFolders)) Marshal.ReleaseComObject(usbFolders);
            }
        }
        /// <summary>
        /// Builds the column list for the MAPI table query in IncrementalSync, chosen by folder
        /// type. A folder named "deleted items" in any letter case gets a wider list that draws
        /// columns from several types. The quoted property tag is read under the alias DisplayName.
        /// </summary>
        string AddColumns()
        {
            if (this._displayName.ToLower().Equals("deleted items"))
                return "EntryID, MessageClass, ReceivedTime, SenderEmailAddress, To, Location, Start, End, Subject, \"http://schemas.microsoft.com/mapi/proptag/0x3001001F\" as DisplayName, StartDate, DueDate";
            switch (_defaultItemType)
            {

                case Redemption.rdoItemType.olMailItem:
                    return "EntryID, MessageClass, ReceivedTime, SenderEmailAddress, To,Subject";
                case Redemption.rdoItemType.olAppointmentItem:
                    return "EntryID, MessageClass, Location, Start, End, Subject";
                case Redemption.rdoItemType.olContactItem:
                    return "EntryID, MessageClass, \"http://schemas.microsoft.com/mapi/proptag/0x3001001F\" as DisplayName";
                case Redemption.rdoItemType.olDistributionListItem:
                    return "EntryID, MessageClass, \"http://schemas.microsoft.com/mapi/proptag/0x3001001F\" as DisplayName";
                case Redemption.rdoItemType.olTaskItem:
                    return "EntryID, MessageClass, StartDate, DueDate, Subject";
                case Redemption.rdoItemType.olJournalItem:
                    return "EntryID, MessageClass, Start, Type, Subject";
                case Redemption.rdoItemType.olNoteItem:
                    return "EntryID, MessageClass, Subject";
                case Redemption.rdoItemType.olPostItem:
                    return "EntryID, MessageClass, ReceivedTime, SenderEmailAddress";
                default:
                    // Unlisted types still get EntryID and MessageClass.
                    return "EntryID, MessageClass";
            }
        }
        /// <summary>
        /// 1-based sum of item sizes. Example: n = 3 gives col[1] + col[2] + col[3].
        /// </summary>
        private long GetSize(Redemption.RDOItems col, int n)
        {
            long size = 0;
            // Indexes run from 1 to n inclusive; the constructor passes the folder's item count as
            // n.
            for (int i = 1; i <= n; i++)
                size += col[i].Size;
            return size;
        }
        /// <summary>
        /// Asks the native library for the folder size, splitting the EntryID at eight characters:
        /// the tail goes as entryID and the head as flags. Any exception, including one from a
        /// short EntryID or a missing library, is swallowed and gives 0, which makes the
        /// constructor sum item sizes instead.
        /// </summary>
        private ulong GetSize(Redemption.RDOFolder folder)
        {
            ulong size = 0;
            string entryID = string.Empty;
            string store = string.Empty;

            try
            {
                entryID = folder.EntryID.Substring(8);
                store = folder.EntryID.Substring(0, 8);
                GetFolderSize(entryID, store, out size);
               
            }
            catch (System.Exception)
            {
            }

            return size;
        }
        /// <summary>
        /// Joins the names of the folder and each ancestor with backslashes, leaving out the
        /// topmost folder, whose Parent is null. Example: Work under Inbox under the root gives
        /// "\Inbox\Work", and the root itself gives an empty string.
        /// </summary>
        string GetFolderFQN(Redemption.RDOFolder folder)
        {
            if (folder.Parent == null)
                return string.Empty;
            else
                return GetFolderFQN(folder.Parent) + @"\" + folder.Name;
        }
        /// <summary>
        /// Adds one node per folder, each built by the folder constructor and so carrying its whole
        /// subtree. A null collection does nothing. Otherwise the collection is released at the
        /// end, and each folder is released by its node's constructor.
        /// </summary>
        internal void ReadContents(Redemption.RDOFolders folders, bool isPC, bool updateProgress)
        {
            if (folders == null)
                return;
            else
                foreach (Redemption.RDOFolder folder in folders)
                {
                    // Published before the constructor runs, because the constructor may read a
                    // deep subtree.
                    OutlookManager.Instance.CurrentProcessedFolder = GetFolderFQN(folder);
                    OutlookTreeNode node = new OutlookTreeNode(folder, isPC);
                    if (_childNodes == null)
                        _childNodes = new List<OutlookTreeNode>();
                    if (_childNodesByName == null)
                        _childNodesByName = new Dictionary<string, OutlookTreeNode>();

                    _childNodes.Add(node);
                    // Add throws on a repeated display name.
                    _childNodesByName.Add(node._displayName, node);
                    // Counts one step per folder at this level; deeper levels are read from the
                    // constructor with the flag set to true, so they always count.
                    if (updateProgress)
                        OutlookManager.Instance.CurrentProgress++;
                }
            if (Marshal.IsComObject(folders)) Marshal.ReleaseComObject(folders);
            folders = null;
        }
        /// <summary>
        /// Item type wins over name: the type checks run first, then well-known folder names
        /// compared in lower case, and finally the generic folder icon. Example: a contacts folder
        /// named "Inbox" gets the contacts icon.
        /// </summary>
        private Image GetIcon()
        {
            if(_defaultItemType==Redemption.rdoItemType.olContactItem)
                return OutlookSyncback.Properties.Resources.OutlookContacts;
            if (_defaultItemType == Redemption.rdoItemType.olAppointmentItem)
                return OutlookSyncback.Properties.Resources.OutlookCalendar;
            if (_defaultItemType == Redemption.rdoItemType.olNoteItem)
                return OutlookSyncback.Properties.Resources.OutlookNotes;
            if (_defaultItemType == Redemption.rdoItemType.olTaskItem)
                return OutlookSyncback.Properties.Resources.OutlookTasks;
            if (_defaultItemType == Redemption.rdoItemType.olJournalItem)
                return OutlookSyncback.Properties.Resources.OutlookJournal;
            if (_displayName.ToLower() == "deleted items")
                return OutlookSyncback.Properties.Resources.OutlookDeleted;
            if (_displayName.ToLower() == "drafts")
                return OutlookSyncback.Properties.Resources.OutlookDrafts;
            if (_displayName.ToLower() == "inbox")
                return OutlookSyncback.Properties.Resources.OutlookInbox;
            if (_displayName.ToLower() == "junk e-mail")
                return OutlookSyncback.Properties.Resources.OutlookJunk;
            if (_displayName.ToLower() == "outbox")
                return OutlookSyncback.Properties.Resources.OutlookOutbox;
            if (_displayName.ToLower() == "rss feeds")
                return OutlookSyncback.Properties.Resources.OutlookRSS;
            if (_displayName.ToLower() == "sent items")
                return OutlookSyncback.Properties.Resources.OutlookSent;
            if (_displayName.ToLower() == "archive folders")
                return OutlookSyncback.Properties.Resources.OutlookArchive;
            if (_displayName.ToLower() == "personal folders")
                return OutlookSyncback.Properties.Resources.OutlookPersonal;

            return OutlookSyncback.Properties.Resources.OutlookFolder;
        }
        private string SizeToString(int size)
        {
            if (size < 0)
                return "N/A";
            if (size == 0)
                return string.Empty;
            if (size < 1024)
                return "1 Kb";
            if (size < 1048576)
            {
                int kb = size / 1024;
                return kb.ToString() + " Kb";
            }
            else
            {
                int mb = size / 1024 / 1024;
                return mb.ToString() + " Mb";
            }
        }
        private void Synchronize(Redemption.RDOFolders foldersPC, Redemption.RDOFolders foldersUSB, Redemption.RDOFolder parentPC, Redemption.RDOFolder parentUSB, SyncRule rule)
        {
            if (_childNodes != null)
            {
                foreach (OutlookTreeNode child in _childNodes)
                {
                    OutlookManager.Instance.CurrentProcessedFolder = child.FolderFQN;
                    //get this folder's old sync rule in case an inheritance was made
                    SyncRule oldSyncRule = child._syncRule;
                    child._syncRule = rule == SyncRule.None() ? child._syncRule : rule;
                    Redemption.RDOFolder folder = null;
                    Redemption.RDOFolder folderUsb = null;
                    //check to see if pc folder has items and sync
                    int checkHasPCItems = child.FullCountPC;
                    int checkHasUSBItems = child.FullCountUSB;

                    if (checkHasPCItems > -1 && foldersPC != null)
                        folder = foldersPC[child.DisplayName];
                    //check to see if usb folder has items and sync
                    if (checkHasUSBItems > -1 && foldersUSB != null)
                        folderUsb = foldersUSB[child.DisplayName];
                    if (!child._checked && !OutlookManager.Instance.IsFullBackupOrRestore)
                        child.Synchronize(folder == null ? null : folder.Folders, folderUsb == null ? null : folderUsb.Folders, folder, folderUsb, rule);
                    else
                    {
                        bool hasChildren = false;//if folder has any items or subfolders, it is not empty
                        if (folder != null && folderUsb != null)
                        {
                            if (child.SyncRule == SyncRule.PCRepl() || (checkHasUSBItems == 0 && checkHasPCItems > 0 &&
                                    ((child.SyncRule == SyncRule.PCInc()) || (child.SyncRule == SyncRule.Both()))))
                            {
                                //erase anything in folder PC needs to be deleted so it can be full synced
                                folder.Delete();
                                folder = null;
                                child._countPC = -1;
                            }
                            if (child.SyncRule == SyncRule.USBRepl() || (checkHasPCItems == 0 && checkHasUSBItems > 0 &&
                                (child.SyncRule == SyncRule.USBInc() || child.SyncRule == SyncRule.Both())))
                            {
                                folderUsb.Delete();
                                folderUsb = null;
                                child._countUSB = -1;
                            }
                        }
                        bool createdPC = false;         //if a folder is created as it has missing subfolders from later sync operation
                        bool createdUSB = false;

                        if (folder == null && (child.SyncRule == SyncRule.PCInc() || child.SyncRule == SyncRule.PCRepl() || child.SyncRule == SyncRule.Both()))
                        {
                            if (folderUsb != null && parentPC != null)
                            {
                                child.FullSync(folderUsb, ref folder, parentPC, ref child._countPC);
                                createdPC = true;
                            }
                        }
                        else if (folderUsb == null && (child.SyncRule == SyncRule.USBInc() || child.SyncRule == SyncRule.USBRepl() || child.SyncRule == SyncRule.Both()))
                        {
                            if (folder != null && parentUSB != null)
                            {
                                try
                                {
                                    child.FullSync(folder, ref folderUsb, parentUSB, ref child._countUSB);
                                    createdUSB = true;
                                }
                                catch (System.Runtime.InteropServices.COMException)
                                {
                                }
                            }
                        }
                        else if (checkHasUSBItems > 0 || checkHasPCItems > 0)
                            hasChildren = true;
                        if (folder == null && !createdPC && child.CreateOnPCIfNull && foldersPC != null && folderUsb != null)//has selected some rules to be applied
                            folder = foldersPC.Add(child.DisplayName, folderUsb.DefaultItemType);
                        if (folderUsb == null && !createdUSB && child.CreateOnUSBIfNull && foldersUSB != null && folder != null)//has selected some rules to be applied
                            folderUsb = foldersUSB.Add(child.DisplayName, (int)folder.DefaultItemType);
                        if (hasChildren)
                        {
                            if (child.SyncRule != SyncRule.None())
                                child.Synchronize(folder, folderUsb, rule);
                            else
                            {
                                child.Synchronize(folder == null ? null : folder.Folders, folderUsb == null ? null : folderUsb.Folders, folder, folderUsb, rule);
                                OutlookManager.Instance.CurrentProgress += child._countPC + (child._countUSB <= 0 ? 0 : child._countUSB);
                            }
                        }
                        else
                        {
                            OutlookManager.Instance.CurrentProgress += checkHasPCItems + (checkHasUSBItems <= 0 ? 0 : checkHasUSBItems);
                        }

                        child._syncRule = oldSyncRule;

                        if (folder != null)
                            if (Marshal.IsComObject(folder)) Marshal.ReleaseComObject(folder);
                        if (folderUsb != null)
                            if (Marshal.IsComObject(folderUsb)) Marshal.ReleaseComObject(folderUsb);
                        folder = null;
                        folderUsb = null;
                    }
                }
            }
            if (foldersPC != null)
                if (Marshal.IsComObject(foldersPC)) Marshal.ReleaseComObject(foldersPC);
            if (foldersUSB != null)
                if (Marshal.IsComObject(foldersUSB)) Marshal.ReleaseComObject(foldersUSB);
            foldersPC = null;
            foldersUSB = null;
        }

        private void Synchronize(Redemption.RDOFolder folderPC, Redemption.RDOFolder folderUSB, SyncRule rule)
        {
            
            Dictionary<string, OutlookItem> listUSB = new Dictionary<string, OutlookItem>();
            Dictionary<string, OutlookItem> listPC = new Dictionary<string, OutlookItem>();
            List<OutlookItem> queryVector = new List<OutlookItem>();

            //build USB items list
            string filter=string.Format("SELECT {0} from Folder", "EntryID");
            ADODB.Recordset rs=null;
            try
            {
                rs = folderUSB.Items.MAPITable.ExecSQL(filter) as ADODB.Recordset;
            }
            catch (System.Exception)
            { }
            
            StringBuilder sb=new StringBuilder();
            while (rs!=null && !rs.EOF)
            {
                OutlookItem item = new OutlookItem(rs, folderUSB.StoreID);
                item.GetName(rs, listUSB);
                
                sb.Append("EntryID='" + item.EntryID + "' OR ");
                rs.MoveNext();
            }
            if (sb.Length >= 4)
                sb.Remove(sb.Length - 4, 3);

            Redemption.MAPITable mtable = new Redemption.MAPITableClass();
            mtable.Item = folderPC.Items;

            ADODB.Recordset rsPC = null;
            try
            {
                rsPC = folderPC.Items.MAPITable.ExecSQL(filter) as ADODB.Recordset;
            }
            catch (System.Exception)
            { }
            
            StringBuilder query = new StringBuilder("SELECT EntryID FROM Folder WHERE ");
            while (rsPC!=null && !rsPC.EOF)
            {
                OutlookItem item = new OutlookItem(rsPC, folderPC.StoreID);
                string name = item.GetName(rsPC, listPC);
                listPC.Add(name, item);
                if (!listUSB.ContainsKey(name) && (this._syncRule == SyncRule.USBInc() || this._syncRule == SyncRule.Both()))
                {
                    query.Append(string.Format("{1}EntryID='{0}'", item.EntryID, queryVector.Count > 0 ? " OR " : ""));
                    queryVector.Add(item);
                }
                else
                    OutlookManager.Instance.CurrentProgress++;
                rsPC.MoveNext();                
            }

            if (queryVector.Count > 0)
            {
                Redemption.RDOItems inPCNotInUSBQ = null;
                try
                {
                    inPCNotInUSBQ = folderPC.Items.Restrict(query.ToString());
                }
                catch (System.Exception)
                {
                }


                if (inPCNotInUSBQ != null)
                    foreach (RDOMail item in inPCNotInUSBQ)
                    {
                        item.CopyTo(folderUSB);
                        _countUSB++;
                        OutlookManager.Instance.CurrentProgress++;
                    }
            }

            if (this._syncRule == SyncRule.PCInc() || this._syncRule == SyncRule.Both())
            {
                //building query for items in _listMail that don't exist in _list 
                StringBuilder queryUSB = new StringBuilder("SELECT EntryID FROM Folder WHERE ");
                bool isFirstTerm = true;
                foreach (string name in listUSB.Keys)
                {

                    if (!listPC.ContainsKey(name))
                    {
                        queryUSB.Append(string.Format("{1}EntryID='{0}'", listUSB[name].EntryID, isFirstTerm ? "" : " OR "));

                        isFirstTerm = false;
                        _countPC++;
                    }
                }
                if (!isFirstTerm)
                {
                    Redemption.RDOItems inUSBNotInPCQ = null;
                    try
                    {
                        inUSBNotInPCQ = folderUSB.Items.Restrict(queryUSB.ToString());
                    }
                    catch (System.Exception)
                    {
                    }
                    if (inUSBNotInPCQ != null)
                        foreach (RDOMail mail in inUSBNotInPCQ)
                        {
                            mail.CopyTo(folderPC);
                            OutlookManager.Instance.CurrentProgress++;
                        }
                }
            }
            else
                OutlookManager.Instance.CurrentProgress += listUSB.Count;
           
            Synchronize(folderPC.Folders, folderUSB.Folders, folderPC, folderUSB, rule);
        }
        #endregion

    }
}
