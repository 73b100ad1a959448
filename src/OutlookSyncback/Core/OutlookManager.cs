/*
 * Drives the mailbox side of a backup tool through Redemption RDO/MAPI. It builds a checkable
 * folder tree of the default store, mounts a backup PST next to that store, and synchronizes the
 * two. Each backup is a subfolder of the destination's Outlook folder and holds either a plain or
 * an encrypted PST. An encrypted PST is decrypted to a temporary file while a load or sync runs,
 * and the result is written back afterwards. Long operations report through shared progress fields
 * (Stage, CurrentProgress, MaxProgress) and through the static Instance, so Create must run before
 * CreateTree or a sync. The class also serves as the ITreeModel over the tree it builds, raising
 * StructureChanged after the tree's contents change.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Aga.Controls.Tree;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Redemption;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.ComponentModel;

using OutlookSyncback.Properties;

namespace OutlookSyncback.Core
{
    class OutlookManager : ITreeModel
    {
        /// <summary>
        /// Default stage text. BuildTree clears it, and each operation overwrites it with the step
        /// it is on.
        /// </summary>
        private string _stage = "Test Outlook Operation";
        /// <summary>
        /// Divisor for Progress. The default of 100 makes _currentProgress read as a plain
        /// percentage until an operation sets a real item count.
        /// </summary>
        private int _maxProgress = 100;
        private const string BACKUPFILENAME = "talvolixbup.pst";
        private const string BACKUPENCRYPTEDFILENAME = "talvolixbup.epst";
        private Dictionary<string, Object> _comObjects = new Dictionary<string, Object>();
        /// <summary>
        /// Set only by Create. CreateTree and StartSynchronize write progress through it rather
        /// than through this, so Create must run first.
        /// </summary>
        internal static OutlookManager Instance;

        /// <summary>
        /// Working copy of a decrypted backup, kept in the system temp folder under the plain
        /// backup file name.
        /// </summary>
        private string _tmpFilePath = null;
        /// <summary>
        /// True while _tmpFilePath is taken to hold a decrypted copy of the current backup. While
        /// set, a second decryption is skipped, and UnloadStores also removes stores named after
        /// the encrypted file.
        /// </summary>
        private bool _decryptedFileExists = false;

        /// <summary>
        /// Root folder for all backups; each backup name is a subfolder of it.
        /// </summary>
        private string _destination;
        internal Redemption.RDOSession _namespaceMapi;
        internal Redemption.MAPIUtils _mapiUtils;
        private string _backupName;
        private OutlookTreeNode _root;

        private bool _showTime = false;
        private DateTime _startTime;
        private DateTime _endTime;

        /// <summary>
        /// When set, StartSynchronize sizes progress from the whole tree's totals instead of only
        /// the checked nodes. IsFullBackup then picks the PC totals (backup) or the USB totals
        /// (restore).
        /// </summary>
        private bool _isFullBackupOrRestore = false;
        private bool _isFullBackup;

        #region Properties

        internal OutlookTreeNode Root
        {
            get { return _root; }
        }

        internal bool IsFullBackupOrRestore
        {
            get { return _isFullBackupOrRestore; }
            set { _isFullBackupOrRestore = value; }
        }

        internal bool IsFullBackup
        {
            get { return _isFullBackup; }
            set { _isFullBackup = value; }
        }

        /// <summary>
        /// Set to CurrentProgress when synchronizing starts, alongside StartTime.
        /// </summary>
        public int ProcessedItemsAtLastEstimate
        {
            get;
            set;
        }

        internal DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        internal DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        internal int CurrentProgress
        {
            get { return _currentProgress; }
            set { _currentProgress = value; }
        }

        internal int MaxProgress
        {
            get { return _maxProgress; }
            set { _maxProgress = value; }
        }

        internal bool ShowEstimateTime
        {
            get { return _showTime; }
            set { _showTime = value; }
        }

        internal string Stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        internal int Progress
        {
            get
            {
                // Integer percentage of current over max, capped at 99. For example, 50 of 200
                // gives 25, 1 of 3 gives 33, and 200 of 200 gives 99 rather than 100. A max of
                // zero or less returns 0 before any division happens.
                if (_maxProgress <= 0) return 0;
                int percent = (100 * _currentProgress) / _maxProgress;
                if (percent >= 100) return 99;
                else return percent;
            }
        }
#endregion
        #region Properties for Current Processed Item Display

        /// <summary>
        /// Every set raises CurrentFolderChanged, even when the value is unchanged.
        /// </summary>
        public string CurrentProcessedFolder
        {
            get
            {
                return _processedFolder;
            }
            set
            {
                _processedFolder = value;
                OnCurrentFolderChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Every set raises CurrentItemChanged, even when the value is unchanged.
        /// </summary>
        public string CurrentProcessedItem
        {
            get
            {
                return _processedItem;
            }
            set
            {
                _processedItem = value;
                OnCurrentItemChanged(new EventArgs());
            }
        }

        /// <summary>
        /// Every set raises CurrentItemProgressChanged, even when the value is unchanged.
        /// </summary>
        public string CurrentProcItemProgress
        {
            get
            {
                return _procItemProgress;
            }
            set
            {
                _procItemProgress = value;
                OnCurrentItemProgressChanged(new EventArgs());
            }
        }
        #endregion
        /// <summary>
        /// Static worker shared by every instance and created with cancellation support.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bWorker;
            }
        }

        /// <summary>
        /// Replaces the shared Instance on every call, so an earlier manager can no longer be
        /// reached through it.
        /// </summary>
        internal static OutlookManager Create(string destination)
        {
            Instance = new OutlookManager(destination);
            return Instance;
        }

        private OutlookManager()
        {
        }

        

        /// <summary>
        /// Backups go under destination\Outlook\, one subfolder per backup name.
        /// </summary>
        private OutlookManager(string destination)
        {
            _destination = destination + "\\Outlook\\";
            _tmpFilePath = Path.GetTempPath() + "\\" + BACKUPFILENAME;
        }

        /// <summary>
        /// Sets the progress max to the number of top-level folders, then lets
        /// OutlookTreeNode.ReadContents build the nodes from the default store's IPM root. The root
        /// folder's COM wrapper is released once reading is done.
        /// </summary>
        internal static OutlookTreeNode CreateTree(RDOSession namespaceMapi)
        {
            RDOFolder root = namespaceMapi.Stores.DefaultStore.IPMRootFolder;

            Instance.CurrentProgress = 0;
            Instance.MaxProgress = root.Folders.Count;

            OutlookTreeNode rootNode = new OutlookTreeNode(root.Name);

            rootNode.ReadContents(root.Folders, true, true);
            
            if (Marshal.IsComObject(root)) Marshal.ReleaseComObject(root);
            root = null;

            return rootNode;
        }

        /// <summary>
        /// Logs on and removes any backup stores still mounted. It then starts the native MAPI
        /// session on the profile and default store, and rebuilds _root, discarding the previous
        /// tree.
        /// </summary>
        internal void BuildTree()
        {
            _stage = string.Empty;
            GetApplicationAndNamespace();

            UnloadStores();
            InitializeMAPISession(_namespaceMapi.ProfileName.ToString(), _namespaceMapi.Stores.DefaultStore.Name.ToString());
            _root = CreateTree(_namespaceMapi);
        }

        internal void LoadBackupInTree(string backupName)
        {
            _stage = "Loading backup " + backupName + "...";
            // Takes the flag and clears it. It becomes true again only if this call decrypts or
            // reuses a temp copy; with no tree loaded, the method returns with the flag cleared.
            bool decryptedFileExists = _decryptedFileExists;
            _decryptedFileExists = false;
            if (_root == null)
                return;
            _backupName = backupName;
            GetApplicationAndNamespace();
            //*-----Access the backup file. If it doesn't exist, then create it. -------*
            string filePath = _destination + _backupName + "\\" + BACKUPFILENAME;
            // Prefers the plain PST and falls back to the encrypted one. The encrypted file is
            // decrypted to the temp file unless a decrypted copy was already flagged and still
            // exists. With neither file present, the tree is left unchanged and only stores are
            // unloaded.
            if (!File.Exists(filePath))
            {
                filePath = _destination + _backupName + "\\" + BACKUPENCRYPTEDFILENAME;
                if (!File.Exists(filePath))
                    filePath = null;
                else
                {
                    if (decryptedFileExists == false || !File.Exists(_tmpFilePath))
                    {
                        _stage = "Decryption is in progress...";
                        CryptoManager.CopyFile(filePath, _tmpFilePath, true);
                    }

                    filePath = _tmpFilePath;
                    _decryptedFileExists = true;
                }
            }

            if (!string.IsNullOrEmpty(filePath))
            {
                // Mounts the backup under the display name BACKUPFILENAME, which is the name
                // UnloadStores matches when it removes the store.
                RDOPstStore backupStore = _namespaceMapi.Stores.AddPSTStore(
                filePath,
                Convert.ToInt32(Redemption.rdoStoreType.olStoreDefault),
                BACKUPFILENAME);

                RDOFolder root = backupStore.IPMRootFolder;
                // Progress spans the top-level folders plus the items directly in them, and starts
                // at the folder count. For example, three folders holding 10, 5 and 0 items give a
                // max of 18 and a start of 3; items in deeper subfolders are not counted here.
                int count = 0;
                //count items not folders
                foreach (var item in root.Folders)
                    count += ((RDOFolder)item).Items.Count;

                int countFolder = root.Folders.Count;
                int max = countFolder + count;
                Instance.MaxProgress = max;
                Instance.CurrentProgress = countFolder;
                _root.LoadBackupItems(root, true);

                if (Marshal.IsComObject(root)) Marshal.ReleaseComObject(root);
                root = null;
                if (Marshal.IsComObject(backupStore)) Marshal.ReleaseComObject(backupStore);
                backupStore = null;
            }
            // Runs while _decryptedFileExists may still be true, so stores named after either
            // backup file are removed before the temp copy is deleted.
            UnloadStores();
            // The decrypted copy is not kept; a synchronization decrypts the backup again.
            if (_decryptedFileExists)
            {
                File.Delete(_tmpFilePath);
                _decryptedFileExists = false;
            }
            // Raises StructureChanged from the root so a bound view re-reads the whole tree with
            // the backup data.
            NotifyModelUpdate();
        }

        /// <summary>
        /// Has each node drop its backup data, then unmounts the backup stores and forgets any
        /// decrypted copy, and finally signals the model change.
        /// </summary>
        internal void UnloadBackupFromTree()
        {
            List<OutlookTreeNode> removedNodes = new List<OutlookTreeNode>();
            _root.UnloadBackupFromTree(removedNodes);
            UnloadStores();
            _decryptedFileExists = false;
            NotifyModelUpdate();
        }

        /// <summary>
        /// Recursively counts the items a sync will touch under node; unchecked nodes add nothing,
        /// but their children are still visited. For a checked node with CountPC 4 and CountUSB 7,
        /// a PC-side rule adds 7, a USB-side rule adds 4, and any other rule adds 11. Negative
        /// counts are treated as 0.
        /// </summary>
        private int GetMaxItemsToProcess(OutlookTreeNode node)
        {
            List<OutlookTreeNode> childs = node.ChildNodes;
            int ret = 0;

            if (node.IsChecked)
            {
                //SyncRule
                if (node.SyncRule == SyncRule.PCInc() || node.SyncRule == SyncRule.PCRepl())
                    ret += node.CountUSB > 0 ? node.CountUSB : 0;
                else if (node.SyncRule == SyncRule.USBInc() || node.SyncRule == SyncRule.USBRepl())
                    ret += node.CountPC > 0 ? node.CountPC : 0;
                else
                {
                    ret += node.CountPC > 0 ? node.CountPC : 0;
                    ret += node.CountUSB > 0 ? node.CountUSB : 0;
                }
            }

            if (childs != null)
            {
                foreach (var child in childs)
                    ret += GetMaxItemsToProcess(child);
            }

            return ret;
        }

        /// <summary>
        /// Checks the MAPI setup in three stages and shows a message box for the first that fails.
        /// A session that cannot be created is reported as Outlook not installed. A session that is
        /// created but cannot log on is reported as no account configured. Failure to create
        /// MAPIUtils is reported last.
        /// </summary>
        public bool CheckValidSystem()
        {
            bool ret = false;
            RDOSession namespaceMapi;
            try
            {
                namespaceMapi = (Redemption.RDOSession)RedemptionLoader.new_RDOSession();
                try { namespaceMapi.Logon(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value); namespaceMapi.Logoff(); if (Marshal.IsComObject(namespaceMapi)) Marshal.ReleaseComObject(namespaceMapi); }
                catch (Exception)
                {
                    try { if (Marshal.IsComObject(namespaceMapi)) Marshal.ReleaseComObject(namespaceMapi); }
                    catch (Exception) { }
                    MessageBox.Show("Outlook is not configured for this user, please setup an Outlook account and then run the program again.", "Outlook Account Needed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Outlook is not installed, please install Outlook and then run the program again.", "Install Outlook", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            try
            {
                MAPIUtils mapiUtils = (Redemption.MAPIUtils)RedemptionLoader.new_MAPIUtils();
                mapiUtils.Cleanup();
                if (Marshal.IsComObject(mapiUtils)) Marshal.ReleaseComObject(mapiUtils);
            }
            catch (Exception)
            {
                MessageBox.Show("Outlook utils are not installed, please install Outlook and then run the program again.", "Install Outlook", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Collects and finalizes so the COM wrappers released above are let go before
            // returning.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            return true;
        }

        /// <summary>
        /// Safe to call repeatedly: it creates the session only if missing, logs on only if not yet
        /// logged on, and creates MAPIUtils only if missing. UnloadStores and QuitApplication null
        /// these fields, so the next call recreates them.
        /// </summary>
        public void GetApplicationAndNamespace()
        {
            if (_namespaceMapi == null)
                _namespaceMapi = (Redemption.RDOSession)RedemptionLoader.new_RDOSession();

            if (_namespaceMapi != null && _namespaceMapi.LoggedOn == false)
                _namespaceMapi.Logon(Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            if (_mapiUtils == null)
                _mapiUtils = (Redemption.MAPIUtils)RedemptionLoader.new_MAPIUtils();
        }
        /// <summary>
        /// Removes every mounted store whose lowercased name contains the plain backup file name.
        /// While a decrypted copy is flagged, it also removes stores matching the encrypted file
        /// name. Stores are gathered first and removed after the loop, so the Stores collection is
        /// not changed while it is being enumerated.
        /// </summary>
        internal void UnloadStores()
        {
            if (_namespaceMapi == null)
                return;
            List<RDOStore> listRemove = new List<RDOStore>();
            try
            {
                if (_namespaceMapi.Stores != null)
                    foreach (RDOStore store in _namespaceMapi.Stores)
                    {
                        try
                        {
                            // A store whose name cannot be read is skipped by the empty catch
                            // below and is left mounted.
                            string storeName = store.Name.ToLower();
                            if (_decryptedFileExists)
                            {
                                if (storeName.Contains(BACKUPFILENAME) || storeName.Contains(BACKUPENCRYPTEDFILENAME))
                                {
                                    listRemove.Add(store);
                                }
                            }
                            else
                            {
                                if (storeName.Contains(BACKUPFILENAME))
                                {
                                    listRemove.Add(store);
                                }
                            }
                        }
                        catch (Exception) { }
                    }
            }
            catch (Exception) { }

            foreach (RDOStore store in listRemove)
            {
                store.Remove();
                if (Marshal.IsComObject(store)) Marshal.ReleaseComObject(store);
            }
            if (listRemove != null)
                listRemove.Clear();
            listRemove = null;

            // MAPIUtils is cleaned up and dropped here even if Cleanup throws;
            // GetApplicationAndNamespace creates a fresh one on its next call.
            try
            {
                if (_mapiUtils != null)
                {
                    _mapiUtils.Cleanup();
                    if (Marshal.IsComObject(_mapiUtils)) Marshal.ReleaseComObject(_mapiUtils);
                    _mapiUtils = null;
                }
            }
            catch (Exception)
            {
                try { if (Marshal.IsComObject(_mapiUtils)) Marshal.ReleaseComObject(_mapiUtils); }
                catch (Exception) { }
                _mapiUtils = null;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Mounts the backup file found by GetPathToUSBData next to the default store and runs the
        /// node-by-node sync between them. Whatever happens, the finally block unmounts the backup
        /// and, if a temp working copy was used, writes it back encrypted or plain and then deletes
        /// it.
        /// </summary>
        internal void StartSynchronize(SyncRule rule, DoWorkEventArgs e)
        {
            _stage = "Synchronization in progress...";
            _currentProgress = 0;
            GetApplicationAndNamespace();

            RDOFolder rootPC = _namespaceMapi.Stores.DefaultStore.IPMRootFolder;
            bool deleteTemp;
            string path = GetPathToUSBData(out deleteTemp);
            // The backup counts as new when its working file does not exist yet, including when
            // GetPathToUSBData has just cleared the temp path for a backup that will be encrypted.
            bool isBackupNew = !File.Exists(path);
            RDOPstStore pstStore = _namespaceMapi.Stores.AddPSTStore(
                path,
                Convert.ToInt32(Redemption.rdoStoreType.olStoreDefault),
                BACKUPFILENAME);

            try
            {
                RDOFolder rootUSB = pstStore.IPMRootFolder;
                if (isBackupNew)
                    _root.LoadBackupItems(rootUSB, false);

                // A full backup is sized by the tree's total PC count and a full restore by its
                // total USB count. Otherwise only the checked nodes are counted, through
                // GetMaxItemsToProcess.
                int maxItems = 0;
                if (IsFullBackupOrRestore)
                    if (IsFullBackup)
                        maxItems = _root.FullCountPC;
                    else
                        maxItems = _root.FullCountUSB;
                else maxItems = GetMaxItemsToProcess(_root);

                // With nothing to process the method returns at once, but the finally block still
                // unmounts the store and writes back any temp copy.
                if (maxItems <= 0)
                {
                    return;
                }
            
                _maxProgress = maxItems;

                if (_root == null) return;

                // Starts the time estimate from the current progress before the recursive sync
                // begins.
                Instance.StartTime = DateTime.Now;
                Instance.Stage = "Synchronizing...";
                Instance.ProcessedItemsAtLastEstimate = Instance.CurrentProgress;
                Instance.ShowEstimateTime = true;

                _root.SynchronizeMapi(rootPC, rootUSB, rule);
            }
            catch (OpCancelledException)
            {
                // A cancelled sync is reported to the BackgroundWorker through e.Cancel instead of
                // as an error.
                e.Cancel = true;
            }
            finally
            {
                _stage = "Completing operation...";
                // The store is removed and its wrapper finalized before the working file is copied
                // or deleted below.
                pstStore.Remove();
                if (Marshal.IsComObject(pstStore)) Marshal.ReleaseComObject(pstStore);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (deleteTemp)
                {
                    // With encryption on, any existing encrypted file is deleted and a new one is
                    // written from the working copy, while progress moves to 20, 30 and then 100
                    // on a 100 scale.
                    if (SyncbackApplication.Encrypt())
                    {
                        _stage = "Encryption in progress...";
                        _currentProgress = 2;
                        _maxProgress = 100;

                        _currentProgress = 20;
                        string tempFilePath = _destination + _backupName + "\\" + BACKUPENCRYPTEDFILENAME;
                        if (File.Exists(tempFilePath))
                            File.Delete(tempFilePath);
                        System.Threading.Thread.Sleep(1000);

                        _currentProgress = 30;
                        CryptoManager.CopyFile(path, tempFilePath);

                        _currentProgress = 100;
                    }
                    else
                    {
                        // With encryption off, the working copy is saved as the plain PST. Loads
                        // and syncs prefer the plain file, so a formerly encrypted backup is used
                        // as plain from then on.
                        File.Copy(path, _destination + _backupName + "\\" + BACKUPFILENAME, true);
                    }
                    // The decrypted copy is removed once it is written back to the backup.
                    File.Delete(path);
                    _decryptedFileExists = false;
                }

            }

        }

        /// <summary>
        /// Picks the file a sync works on, and sets deleteTemp when that file is the temp copy that
        /// must be written back. An existing plain PST is used directly. An existing encrypted PST
        /// is decrypted to the temp file unless a flagged decrypted copy is still there. With no
        /// backup file at all, it returns the plain path when encryption is off, or a cleared temp
        /// path when encryption is on.
        /// </summary>
        private string GetPathToUSBData(out bool deleteTemp)
        {
            string ret = _destination + _backupName + "\\" + BACKUPFILENAME;
            deleteTemp = false;
            if (File.Exists(ret))
            {
                _decryptedFileExists = false;
                return ret;
            }
            string retEnc = _destination + _backupName + "\\" + BACKUPENCRYPTEDFILENAME;
            ret = retEnc;
            if (File.Exists(retEnc))
            {
                deleteTemp = true;
                if (_decryptedFileExists == false || !File.Exists(_tmpFilePath))
                {
                    _stage = "Decryption is in progress...";
                    CryptoManager.CopyFile(ret, _tmpFilePath, true);
                    _decryptedFileExists = true;
                }
                return _tmpFilePath;
            }
            else
            {
                if (!SyncbackApplication.Encrypt())
                {
                    _decryptedFileExists = false;
                    return _destination + _backupName + "\\" + BACKUPFILENAME;
                }
                else
                {
                    // Deletes any stale temp file so that StartSynchronize finds no file there and
                    // treats the backup as new.
                    ret = _tmpFilePath;
                    File.Delete(ret);
                    _decryptedFileExists = true;
                    deleteTemp = true;
                    return ret;
                }
            }
        }

        internal void QuitApplication()
        {
            QuitApplication(false);
        }

        /// <summary>
        /// Cleans up MAPIUtils, logs off and releases the session while ignoring session errors,
        /// then collects garbage. GetApplicationAndNamespace can start everything again afterwards.
        /// </summary>
        internal void QuitApplication(bool waitForExit)
        {
            if (_mapiUtils != null)
            {
                _mapiUtils.Cleanup();
                if (Marshal.IsComObject(_mapiUtils)) Marshal.ReleaseComObject(_mapiUtils);
                _mapiUtils = null;
            }
            if (_namespaceMapi != null)
            {
                try { _namespaceMapi.Logoff(); }
                catch (Exception) { }
                try { if (Marshal.IsComObject(_namespaceMapi)) Marshal.ReleaseComObject(_namespaceMapi); }
                catch (Exception) { }
                _namespaceMapi = null;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Kills every process named OUTLOOK that has not exited yet, ignoring any failure to kill
        /// one.
        /// </summary>
        private void StopOutlookProcess()
        {
            Process[] proc = Process.GetProcessesByName("OUTLOOK");
            if (proc.Length > 0)
            {
                foreach (Process p in proc)
                {
                    if (!p.HasExited)
                    {
                        try
                        {
                            p.Kill();
                        }
                        catch (Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// True when at least one process named OUTLOOK is running.
        /// </summary>
        internal bool ProgramIsLaunched()
        {
            if (Process.GetProcessesByName("OUTLOOK").Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the backup folder path with a single separator, replaces any folder of the same
        /// name with an empty one, and then syncs. Because the folder is empty, GetPathToUSBData
        /// always takes its no-backup branch here.
        /// </summary>
        internal void CreateNewBackup(string name, SyncRule rule, DoWorkEventArgs e)
        {
            _stage = "Creating backup " + name + "...";
            string destinationFolder = _destination;
            if (!destinationFolder.EndsWith("\\"))
                destinationFolder += "\\";
            destinationFolder += name;
            if (Directory.Exists(destinationFolder))
            {
                Utils.DeleteDirectory(destinationFolder, true, null);
            }
            Directory.CreateDirectory(destinationFolder);
            _backupName = name;
            StartSynchronize(rule, e);
        }

        /// <summary>
        /// Each subfolder of the destination is taken as a backup name. An empty list is returned
        /// when the destination does not exist.
        /// </summary>
        internal List<string> GetBackupNames()
        {
            List<string> ret = new List<string>();
            if (Directory.Exists(_destination))
            {
                DirectoryInfo di = new DirectoryInfo(_destination);
                foreach (DirectoryInfo i in di.GetDirectories())
                {
                    ret.Add(i.Name);
                }
            }
            return ret;
        }

        internal void FindProc(string path)
        {
            Process[] procs = Process.GetProcesses();
            for (int i = 0; i <= procs.GetUpperBound(0) - 1; i++)
            {
                if (procs[i].Threads.Count > 0)
                {
                    try
                    {
                        ProcessModuleCollection modules = procs[i].Modules;

                        for (int j = 0; j < procs[i].Modules.Count; j++)
                        {
                        }

                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Deletes the named backup folder and everything in it; a name with no folder is ignored.
        /// </summary>
        internal void DeleteBackup(string backupName)
        {
            string path = _destination;
            if (!path.EndsWith("\\"))
                path += "\\";
            path += backupName;
            if (!Directory.Exists(path))
                return;
            Directory.Delete(path, true);
        }

        /// <summary>
        /// Total size in bytes of the current backup's folder, including subfolders, or 0 when the
        /// folder does not exist.
        /// </summary>
        internal long GetBackupDirSize()
        {
            string path = _destination;
            if (!path.EndsWith("\\"))
                path += "\\";
            path += _backupName;
            if (!Directory.Exists(path))
                return 0;
            DirectoryInfo dir = new DirectoryInfo(path);
            return GetSize(dir);
        }

        /// <summary>
        /// Adds up file lengths in dir and, recursively, in every subdirectory.
        /// </summary>
        private long GetSize(DirectoryInfo dir)
        {
            long ret = 0;
            foreach (FileInfo file in dir.GetFiles())
                ret += file.Length;
            foreach (var subDir in dir.GetDirectories())
                ret += GetSize(subDir);
            return ret;
        }

        /// <summary>
        /// Ends the native MAPI session that BuildTree starts through InitializeMAPISession.
        /// </summary>
        internal void ReleaseMAPISession()
        {
            EndMAPISession();
        }

        /// <summary>
        /// Native entry points in maildemo.dll; the profile and store names are marshalled as ANSI
        /// strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("maildemo.dll", EntryPoint = "InitializeMAPISession", CharSet = CharSet.Ansi)]
        public static extern void InitializeMAPISession(string profile, string storename);


        [System.Runtime.InteropServices.DllImport("maildemo.dll", EntryPoint = "EndMAPISession", CharSet = CharSet.Ansi)]
        public static extern void EndMAPISession();

        #region CurrentProcessFields

        private string _processedFolder;
        private string _processedItem;
        private string _procItemProgress;
        private static BackgroundWorker _bWorker = new BackgroundWorker(){WorkerSupportsCancellation = true};
        private int _currentProgress;

        #endregion
        #region ITreeModel Members

        /// <summary>
        /// An empty path yields the single root node, which is null if no tree has been built. Any
        /// other path yields the children of its last node, or nothing if that node is not an
        /// OutlookTreeNode.
        /// </summary>
        public System.Collections.IEnumerable GetChildren(Aga.Controls.Tree.TreePath treePath)
        {
            if (treePath.IsEmpty())
                yield return _root;
            else
            {
                OutlookTreeNode parent = treePath.LastNode as OutlookTreeNode;
                if (parent != null)
                    foreach (OutlookTreeNode child in parent.ChildNodes)
                        yield return child;
            }
        }

        /// <summary>
        /// A node is a leaf when its child list is empty, or when the node is missing or has no
        /// child list at all.
        /// </summary>
        public bool IsLeaf(Aga.Controls.Tree.TreePath treePath)
        {
            OutlookTreeNode node = treePath.LastNode as OutlookTreeNode;
            if (node != null && node.ChildNodes != null)
            {
                return node.ChildNodes.Count == 0;
            }
            else
                return true;
        }

        public event EventHandler<Aga.Controls.Tree.TreeModelEventArgs> NodesChanged;
        public event EventHandler<Aga.Controls.Tree.TreeModelEventArgs> NodesInserted;
        public event EventHandler<Aga.Controls.Tree.TreeModelEventArgs> NodesRemoved;
        public event EventHandler<Aga.Controls.Tree.TreePathEventArgs> StructureChanged;

        /// <summary>
        /// Raises StructureChanged for a path at _root, telling the view the whole tree may have
        /// changed.
        /// </summary>
        public void NotifyModelUpdate()
        {
            TreePathEventArgs args = new TreePathEventArgs(new TreePath(_root));
            if (StructureChanged != null)
                StructureChanged(this,args);
        }




        #endregion
        #region Event definitions

        /// <summary>
        /// These events are raised with a new object as the sender, not with the manager itself.
        /// </summary>
        public event EventHandler<EventArgs> CurrentFolderChanged;
        public event EventHandler<EventArgs> CurrentItemChanged;
        public event EventHandler<EventArgs> CurrentItemProgressChanged;

        #endregion
        #region Event Handlers

        public void OnCurrentFolderChanged(EventArgs e)
        {
            if (CurrentFolderChanged != null)
                CurrentFolderChanged(new object(), e);
        }

        public void OnCurrentItemChanged(EventArgs e)
        {
            if (CurrentItemChanged != null)
                CurrentItemChanged(new object(), e);
        }

        public void OnCurrentItemProgressChanged(EventArgs e)
        {
            if (CurrentItemProgressChanged != null)
                CurrentItemProgressChanged(new object(), e);
        }

        #endregion
  
    }
}
