/*
 * Hosts the main page: a tree of local Outlook data folders on the left and a list of backup files
 * on the device on the right, both filled from the shared SyncbackApplication.OutlookManager. On
 * Load a background STA thread builds the folder tree, and the finish step marshals back to the UI
 * thread to bind the tree and list the backups. Sync, Full Backup and Full Restore all start the
 * manager's own BackgroundWorker, whose DoWork and RunWorkerCompleted are handled here. Loading a
 * backup into the tree runs on loadUSBBackupWorker. While any of these run, a 250 ms timer polls
 * the manager's Progress and Stage to drive the progress panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using OutlookSyncback.Core;
using OutlookSyncback.Forms;
using Crownwood.DotNetMagic.Common;
namespace OutlookSyncback.Controls
{
    public partial class OutlookControl : UserControl
    {
        #region Attributes
        /// <summary>
        /// Static, so one lock object is shared by every OutlookControl instance; it guards the
        /// loaded-backup item and the loaded flag, which are read and written from both the UI
        /// thread and worker threads.
        /// </summary>
        private static object _sync = new object();
        /// <summary>
        /// Set only for a Full Backup run, so a cancelled full backup can still have its partly
        /// written backup listed and selected by DoCancel.
        /// </summary>
        private string _newBackupName = string.Empty;
        /// <summary>
        /// The list item whose backup is currently loaded into the tree, or null when none is;
        /// worker code goes through LoadedBackupLvItem, which takes the lock.
        /// </summary>
        private ListViewItem _loadedBackupItem;
        /// <summary>
        /// Becomes true only when the first tree load has finished, so later Load events do not
        /// start another build.
        /// </summary>
        private bool _isLoaded;
        private bool _isUSBBackupLoaded;
        /// <summary>
        /// Written by GoToProcessingMode and read by UpdateButtons and by DoSynchronization on the
        /// worker thread to choose which operation to run.
        /// </summary>
        private SynchronizationMode _synchronizationMode;
        /// <summary>
        /// Starts at 1 and is clamped back to 1 after each estimate, because it is the divisor of
        /// the remaining-time calculation.
        /// </summary>
        private int _averageItemsPerSec = 1; // prevent "divided by null exception"
        /// <summary>
        /// Counts timer ticks since the last estimate; with the 250 ms interval, four ticks make
        /// the one second that triggers a new estimate.
        /// </summary>
        private int _ticksPassed;
        #endregion

        #region Properties

        private ListViewItem LoadedBackupLvItem
        {
            get { lock (_sync) { return _loadedBackupItem; } }
            set { lock (_sync) { _loadedBackupItem = value; } }
        }
        /// <summary>
        /// Returns the loaded item's text, or an empty string when nothing is loaded; callers
        /// compare against string.Empty to mean no backup is loaded.
        /// </summary>
        private string LoadedBackupLvItemName
        {
            get 
            { 
                lock (_sync) 
                { 
                    if (_loadedBackupItem != null) 
                        return _loadedBackupItem.Text; 
                    else 
                        return string.Empty; 
                } 
            }
        }
        private bool IsUSBBackupLoaded
        {
            get { lock (_sync) { return _isUSBBackupLoaded; } }
            set { lock (_sync) { _isUSBBackupLoaded = value; } }
        }
        /// <summary>
        /// Empty unless exactly one list item is selected; the list also has MultiSelect off.
        /// </summary>
        private string SelectedBackupName
        {
            get
            {
                if (listViewBackups.SelectedItems.Count != 1)
                    return string.Empty;

                return listViewBackups.SelectedItems[0].Text;
            }
        }
        /// <summary>
        /// The computer name followed, in parentheses, by the local time as year-month-day, a
        /// spaced hyphen, then 24-hour hour-minute-second joined by hyphens, so the name has no
        /// colons and a new one is made on each read.
        /// </summary>
        private static string NewBackupName
        {
            get { return (SystemInformation.ComputerName + " (" + DateTime.Now.ToString("yyyy-MM-dd - HH-mm-ss") + ")"); }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised from the UI thread and also from DoSynchronization on the worker thread, so
        /// handlers may need to marshal.
        /// </summary>
        public event SyncbackErrorEventHandler ErrorOccured;
        public event SyncbackInfoEventHandler InfoOccured;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor hooks this control into the shared OutlookManager: progress events feed
        /// the labels and item bar, and the manager's BackgroundWorker runs DoSynchronization and
        /// reports to OnSyncCompleted.
        /// </summary>
        public OutlookControl()
        {
            InitializeComponent();

            // Fills the Sync Rule combo before the first UpdateControl, which runs before any
            // handle exists and so takes the direct, non-Invoke path.
            PopulateRulesComboBox();
            UpdateControl(true);
            _loadedBackupItem = null;

            SyncbackApplication.OutlookManager.CurrentFolderChanged += new EventHandler<EventArgs>(OutlookManager_CurrentFolderChanged);
            SyncbackApplication.OutlookManager.CurrentItemChanged += new EventHandler<EventArgs>(OutlookManager_CurrentItemChanged);
            SyncbackApplication.OutlookManager.CurrentItemProgressChanged += new EventHandler<EventArgs>(OutlookManager_CurrentItemProgressChanged);

            SyncbackApplication.OutlookManager.BackgroundWorker.DoWork += new DoWorkEventHandler(DoSynchronization);
            SyncbackApplication.OutlookManager.BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSyncCompleted);
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Populates the sync combo box drop down items, populates them
        /// with sync rules.
        /// </summary>
        private void PopulateRulesComboBox()
        {
            // Six rules in a fixed order; the order here is the order shown in each row's
            // drop-down.
            ruleOption.DropDownItems.Add(SyncRule.None());
            ruleOption.DropDownItems.Add(SyncRule.USBInc());
            ruleOption.DropDownItems.Add(SyncRule.USBRepl());
            ruleOption.DropDownItems.Add(SyncRule.PCInc());
            ruleOption.DropDownItems.Add(SyncRule.PCRepl());
            ruleOption.DropDownItems.Add(SyncRule.Both());
        }

        /// <summary>
        /// Populates the available backups list view with
        /// all the avilable backups.
        /// </summary>
        private void PopulateBackupsListView()
        {
            // May be called from worker threads, so it re-enters itself on the UI thread through
            // Invoke and returns.
            if (InvokeRequired)
            {
                MethodInvoker mi = PopulateBackupsListView;
                Invoke(mi);
                return;
            }

            // The list is rebuilt from scratch each time, so existing ListViewItem objects are
            // replaced; _loadedBackupItem is re-pointed afterwards by SelectCurrentLvBackupItem
            // where that is needed.
            listViewBackups.Items.Clear();

            List<string> backupNames = SyncbackApplication.OutlookManager.GetBackupNames();
            foreach (var name in backupNames)
            {
                ListViewItem lvItem = new ListViewItem(name);

                if (_loadedBackupItem == null)
                    lvItem.ImageKey = "backup_alpha";
                else
                    lvItem.ImageKey = (_loadedBackupItem != lvItem) ? "backup_alpha" : "backup";

                listViewBackups.Items.Add(lvItem);
            }

            // The info text chosen: no backups gives a how-to-start hint; backups but none loaded,
            // with no load in progress, asks the user to load one; a loaded backup sends an empty
            // message to clear the hint.
            if (InfoOccured == null)
                return;
            if (backupNames.Count == 0)
            {
                InfoOccured(this, "To create a new full backup file please click the 'Full Backup' button, if you want to backup\\sync only specific folders, such as the Inbox folder, the Task folder, select the folders and Sync Rule, then click the 'Synchronize' button.");
            }
            else if (_loadedBackupItem == null && !loadUSBBackupWorker.IsBusy)
            {
                InfoOccured(this, "Before synchronizing first select the backup you want to synchronize and load it by clicking 'Load Backup File'.");
            }
            else if (_loadedBackupItem != null)
            {
                InfoOccured(this, "");
            }
        }

        /// <summary>
        /// Prepares the UI for total processing.
        /// </summary>
        /// <param name="processingMode"></param>
        private void GoToProcessingMode(bool processingMode, SynchronizationMode synchronizationMode)
        {
            // Must be stored before UpdateButtons runs below, because the Cancel button's state
            // depends on the current mode.
            _synchronizationMode = synchronizationMode;

            // Start the progress timer if we are going to processing mode and vice-versa.
            if (processingMode)
                progressTimer.Start();
            else
                progressTimer.Stop();

            // Show the progress panel if we are going to processing mode and the operation
            // is not a cancelling operation, otherwise hide the panel.

            if (!processingMode && synchronizationMode != SynchronizationMode.Cancel)
                panelProgress.Visible = false;

            UpdateButtons(processingMode);

            // Update the progress bar's values appropriatly

            if (synchronizationMode != SynchronizationMode.Cancel)
            {
                // A tree load has no per-item progress, so the item label and bar are hidden for
                // Load and shown and reset for the other operations.
                if (synchronizationMode == SynchronizationMode.Load)
                {
                    lblCurProcessedItem.Visible = progressBarItem.Visible = false;
                }
                else
                {
                    lblCurProcessedItem.Visible = progressBarItem.Visible = true;
                    progressBarItem.Value = 0;
                    progressBarItem.Update();
                    progressBarItem.Refresh();

                    lblCurProcessedItem.Text = string.Empty;
                }
                // Total progress restarts at zero for every new operation; the timer will show the
                // panel on its first tick.
                progressBarTotal.Value = 0;
                progressBarTotal.Update();
                progressBarTotal.Refresh();


                labelProgress.Text = "Loading...";
                lblCurProcessedFolder.Text = string.Empty;
            }
            else
            {
                // For Cancel the panel stays visible and the timer is stopped, so the label keeps
                // showing the manager's Stage ("Cancelling..." as set by btnCancel_Click) until
                // OnCancelCompleted goes idle.
                progressTimer.Stop();
                labelProgress.Text = SyncbackApplication.OutlookManager.Stage;
            }
        }

        /// <summary>
        /// Gets called every 'X' milliseconds the _progress timer ticks. (Default is 250ms).
        /// </summary>
        private void progressTimer_Tick(object sender, EventArgs e)
        {
            // The panel starts hidden and GoToProcessingMode only ever hides it, so the first tick
            // of each operation is what makes it appear.
            if (!panelProgress.Visible)
                panelProgress.Visible = true;

            int percent = SyncbackApplication.OutlookManager.Progress;
            string stage = SyncbackApplication.OutlookManager.Stage;

            // The plain percent-and-stage text is refreshed only when the percentage changes; the
            // estimate block below may overwrite it on every tick.
            if (percent != progressBarTotal.Value)
            {
                progressBarTotal.Value = percent;
                string message = OutlookManager.Instance.Progress + "%  " + stage;

                // Deactivate cancel button if 100% is reached
                if (stage.Contains("Completing"))
                {
                    btnCancel.Enabled = false;
                }

                if (labelProgress.Text != message)
                    labelProgress.Text = message;
            }


            // Calculate and show estimated remaining time if number of items is large enough
            if (SyncbackApplication.OutlookManager.ShowEstimateTime)
            {
                // The estimate is refreshed once per second: the tick count times 250 ms reaches
                // 1000 after four ticks.
                _ticksPassed++;

                if (_ticksPassed * progressTimer.Interval >= 1000)
                {

                    int curProgress = OutlookManager.Instance.CurrentProgress;

                    // update end time estimation when new items were processed
                    if (OutlookManager.Instance.ProcessedItemsAtLastEstimate < curProgress)
                    {

                        // calculate average time per item until now
                        DateTime startTime = OutlookManager.Instance.StartTime;
                        TimeSpan usedTimeUntilNow = System.DateTime.Now.Subtract(startTime);
                        // Elapsed time is floored to whole seconds and clamped to at least 1, so
                        // the first second does not divide by zero.
                        int usedTime = ((int)usedTimeUntilNow.TotalSeconds == 0) ? 1 : (int)usedTimeUntilNow.TotalSeconds;

                        // Integer items per second since the start, e.g. 300 items after 60 s
                        // gives 5; 30 items after 60 s gives 0, which is forced to 1 below.
                        _averageItemsPerSec = curProgress / usedTime; // count of items, which are processed per second

                        if (_averageItemsPerSec == 0)
                            _averageItemsPerSec = 1; // prevent "divided by null exception"

                        // Remaining items divided by that speed, in whole seconds, e.g.
                        // MaxProgress 1300 with 300 done at 5/s gives 1000 / 5 = 200 s, so EndTime
                        // is now plus 200 s.
                        int remainingDuration = (OutlookManager.Instance.MaxProgress - curProgress) / _averageItemsPerSec;
                        SyncbackApplication.OutlookManager.EndTime = System.DateTime.Now.AddSeconds(remainingDuration);
                        OutlookManager.Instance.ProcessedItemsAtLastEstimate = curProgress;
                    }

                    _ticksPassed = 0;
                    SyncbackApplication.OutlookManager.NotifyModelUpdate();

                }

                // calculate the remaining time
                TimeSpan remainingTime = SyncbackApplication.OutlookManager.EndTime.Subtract(System.DateTime.Now);
                if (remainingTime.TotalSeconds > 0)
                {
                    labelProgress.Text = OutlookManager.Instance.Progress + "%  " + stage; // fresh initialisation for every tick
                    // Each of hours, minutes and seconds is zero-padded to two digits, e.g. 3725 s
                    // shows as 01:02:05; TimeSpan.Hours excludes whole days.
                    labelProgress.Text += " Remaining Time - " + ((remainingTime.Hours >= 10) ? remainingTime.Hours.ToString() : "0" + remainingTime.Hours.ToString()) + ":" + ((remainingTime.Minutes >= 10) ? remainingTime.Minutes.ToString() : "0" + remainingTime.Minutes.ToString()) + ":" + ((remainingTime.Seconds >= 10) ? remainingTime.Seconds.ToString() : "0" + remainingTime.Seconds.ToString());
                }
                else
                {
                    labelProgress.Text = OutlookManager.Instance.Progress + "%  " + stage;
                    labelProgress.Text += " Calculating remaining time...";
                }

                // count the items which were processed per second (speed)
                labelProgress.Text += "    Speed: " + _averageItemsPerSec + " items/sec";

                // count the remaining items
                labelProgress.Text += "    Remaining items: " + (OutlookManager.Instance.MaxProgress - OutlookManager.Instance.CurrentProgress);
            }
        }

        /// <summary>
        /// Updates the UI accordingly. UI is treated as consumer/producer.
        /// </summary>
        /// <param name="updateBackups">Inidecates whether the list view of backup should be updated or not.</param>
        private void UpdateControl(bool updateBackups)
        {
            // Marshals to the UI thread so workers can call this directly.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { UpdateControl(updateBackups); };
                Invoke(mi);
                return;
            }

            // With false only the button states are refreshed, which is all a selection change in
            // the backup list needs.
            if (updateBackups)
            {
                UpdateBackups();
                UpdateLabels();
            }

            UpdateButtons(false);  // Pass false -as a hint- that this is not called as a result of progress.
        }

        /// <summary>
        /// Updates the list view of backups.
        /// </summary>
        private void UpdateBackups()
        {
            // Icons are chosen by comparing item text, so they stay right even after the list
            // items have been recreated by PopulateBackupsListView.
            foreach (ListViewItem lvItem in listViewBackups.Items)
            {
                if (_loadedBackupItem == null)
                    lvItem.ImageKey = "backup_alpha";
                else
                    lvItem.ImageKey = (_loadedBackupItem.Text.CompareTo(lvItem.Text) != 0) ? "backup_alpha" : "backup";
            }

            // Same three-way info message as PopulateBackupsListView, based on the current item
            // count.
            if (InfoOccured != null)
            {
                if (listViewBackups.Items.Count == 0)
                {
                    InfoOccured(this, "To create a new full backup file please click the 'Full Backup' button, if you want to backup\\sync only specific folders, such as the Inbox folder, the Task folder, select the folders and Sync Rule, then click the 'Synchronize' button.");
                }
                else if (_loadedBackupItem == null && !loadUSBBackupWorker.IsBusy)
                {
                    InfoOccured(this, "Before synchronizing first select the backup you want to synchronize and load it by clicking 'Load Backup File'.");
                }
                else if (_loadedBackupItem != null)
                {
                    InfoOccured(this, "");
                }
            }
        }

        /// <summary>
        /// Updates the enabled\disabled state of the buttons.
        /// </summary>
        /// <param name="processingMode"></param>
        private void UpdateButtons(bool processingMode)
        {
            // Every action except Cancel is off while processing.
            buttonSync.Enabled = !processingMode;
            // Cancel is on only while a sync, full backup or restore runs; it is off during a tree
            // or backup load and once a cancel has been requested.
            btnCancel.Enabled = processingMode && _synchronizationMode != SynchronizationMode.Cancel && _synchronizationMode != SynchronizationMode.Load;
            buttonFullBackup.Enabled = !processingMode;
            // Full Restore and Unload need a loaded backup to act on.
            buttonFullRestore.Enabled = !processingMode && LoadedBackupLvItemName != string.Empty;
            buttonUnloadBackup.Enabled = !processingMode && LoadedBackupLvItemName != string.Empty;
            // Load and Remove need a selected backup other than the loaded one, so the loaded
            // backup can be neither reloaded nor deleted.
            btnLoadBackup.Enabled = !processingMode && SelectedBackupName != string.Empty && SelectedBackupName != LoadedBackupLvItemName;
            buttonRemoveBackup.Enabled = !processingMode && SelectedBackupName != string.Empty && SelectedBackupName != LoadedBackupLvItemName;
        }

        /// <summary>
        /// Updates the labels accordingly.
        /// </summary>
        private void UpdateLabels()
        {
            labelLeft.Text = "Microsoft Outlook data folders";

            // The header shows which backup the tree is paired with, e.g. "Microsoft Outlook data
            // folders <-> NAME".
            if (_loadedBackupItem != null)
                labelLeft.Text += " <-> " + LoadedBackupLvItemName;
        }

        /// <summary>
        /// Gets invoked when a new outlook folder is being processed, we need to update
        /// the label on the UI and show the current processed folder.
        /// </summary>
        private void OutlookManager_CurrentFolderChanged(object sender, EventArgs e)
        {
            // Raised by the manager while it works, so it is forwarded to the UI thread before
            // touching the label.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { OutlookManager_CurrentFolderChanged(sender, e); };
                Invoke(mi);
                return;
            }

            lblCurProcessedFolder.Text = SyncbackApplication.OutlookManager.CurrentProcessedFolder;
            lblCurProcessedFolder.Refresh();
        }

        /// <summary>
        /// Gets invoked when a new outlook item is being processed, we need to update
        /// the label on the UI and show the current processed item.
        /// </summary>
        private void OutlookManager_CurrentItemChanged(object sender, EventArgs e)
        {
            // Same UI-thread forwarding as the folder handler, for the current item name.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { OutlookManager_CurrentItemChanged(sender, e); };
                Invoke(mi);
                return;
            }

            lblCurProcessedItem.Text = SyncbackApplication.OutlookManager.CurrentProcessedItem;
            lblCurProcessedItem.Refresh();
        }

        /// <summary>
        /// Gets invoked when the progress of the current outlook item changes, we need to update
        /// the item progress bar on the UI.
        /// </summary>
        private void OutlookManager_CurrentItemProgressChanged(object sender, EventArgs e)
        {
            // Forwarded to the UI thread; the manager exposes the item progress as a string, which
            // is parsed to an int for the bar.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { OutlookManager_CurrentItemProgressChanged(sender, e); };
                Invoke(mi);
                return;
            }

            progressBarItem.Value = int.Parse(SyncbackApplication.OutlookManager.CurrentProcItemProgress);
            progressBarItem.Update();
            progressBarItem.Refresh();
        }

        /// <summary>
        /// Opens an mapi session with Microsoft Outlook and retrieves all the data folders
        /// and adds them to a sortedTree ready to be displayed in the Tree View.
        /// </summary>
        private void StartLoadingLocalOutlookTree(object sender, EventArgs e)
        {
            // Runs on Load, once the page has a handle, so the loading thread's results come back
            // through Invoke. _isLoaded is set only when loading finishes, so a later Load does
            // not rebuild the tree.
            if (!_isLoaded)
            {
                GoToProcessingMode(true, SynchronizationMode.Load);

                // The thread is a single-threaded COM apartment and a background thread, so it
                // will not keep the process alive on exit.
                Thread t = new Thread(new ThreadStart(PerformLoadingLocalOutlookTree));

                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
            }
        }
        private void PerformLoadingLocalOutlookTree()
        {
            // Runs on the loading thread; FinishLoadingLocalOutlookTree then takes over and
            // marshals itself to the UI thread.
            SyncbackApplication.OutlookManager.BuildTree();
            FinishLoadingLocalOutlookTree();
        }

        /// <summary>
        /// Executes after the tree has been loaded.
        /// </summary>
        private void FinishLoadingLocalOutlookTree()
        {
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { FinishLoadingLocalOutlookTree(); };
                Invoke(mi);
                return;
            }

            // Closes the Outlook application and the MAPI session used for the build before the
            // tree is bound, then shows the idle UI, the tree and the backup list; _isLoaded is
            // set last.
            OutlookManager.Instance.QuitApplication(true);
            SyncbackApplication.OutlookManager.ReleaseMAPISession();
            GoToProcessingMode(false, SynchronizationMode.Idle);
            treeViewOutlook.Model = SyncbackApplication.OutlookManager;
            PopulateBackupsListView();
            _isLoaded = true;
        }

        #endregion

        #region Synchronization/Backup
        /// <summary>
        /// Shared Click handler for Synchronize, Full Backup and Full Restore; the sender picks the
        /// mode, and nothing starts while Outlook is running.
        /// </summary>
        private void btnSynchronize_Click(object sender, EventArgs e)
        {
            if (CheckOutlookIsRunning())
                return;

            // Reset on every click so only the Full Backup branch leaves it true.
            SyncbackApplication.OutlookManager.IsFullBackup = false;            
            if (sender == buttonSync)
            {
                SyncbackApplication.OutlookManager.IsFullBackupOrRestore = false;
                GoToProcessingMode(true, SynchronizationMode.Synchronize);
            }
            if (sender == buttonFullBackup)
            {
                // A full backup always creates a new file, so any loaded backup is taken out of
                // the tree first.
                UnloadBackup();

                SyncbackApplication.OutlookManager.IsFullBackupOrRestore = true;
                SyncbackApplication.OutlookManager.IsFullBackup = true;
                GoToProcessingMode(true, SynchronizationMode.FullBackup);
            }
            if (sender == buttonFullRestore)
            {
                DialogResult result = MessageBox.Show(this, "This will erase all of your current Outlook data. Are you sure you want to proceed?", "Please confirm Full Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Answering No returns before the worker is started; the UI has not been put into
                // processing mode on that path.
                if (result == DialogResult.Yes)
                {
                    SyncbackApplication.OutlookManager.IsFullBackupOrRestore = true;
                    GoToProcessingMode(true, SynchronizationMode.FullRestore);
                }
                else
                    return;
            }

            // All three branches share this start; DoSynchronization reads _synchronizationMode to
            // know what to do.
            OutlookManager.Instance.BackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Synchronizes the selected folders.
        /// </summary>
        private void DoSynchronization(object sender, DoWorkEventArgs e)
        {
            // Runs on the manager's BackgroundWorker thread. Exceptions are caught and raised
            // through ErrorOccured here, so RunWorkerCompleted then sees no Error and, unless
            // cancellation was flagged, returns the UI to idle with no new backup name.
            try
            {
                // Locks the tree so checkboxes and rules cannot change mid-run; OnSyncCompleted
                // unlocks it.
                EnableTreeView(false);

                _newBackupName = string.Empty;

                #region Incremental\Two-way-Replication Synchronization
                if (_synchronizationMode == SynchronizationMode.Synchronize)
                {
                    // With a backup loaded, folders and a rule must both be chosen and the loaded
                    // backup is synchronized; without one, only checked folders are required and a
                    // new backup is created from them.
                    if (LoadedBackupLvItemName.CompareTo(string.Empty) != 0)
                    {
                        bool isFolderSelected = SyncbackApplication.OutlookManager.Root.HasCheckedChildren(SyncbackApplication.OutlookManager.Root.ChildNodes);
                        if (!isFolderSelected)
                        {
                            throw new Exception("No folder is selected. Please select at least one folder before synchronizing.");
                        }
                        bool isRuleSelected = SyncbackApplication.OutlookManager.Root.HasSelectedRule(SyncbackApplication.OutlookManager.Root.ChildNodes);
                        if (!isRuleSelected)
                        {
                            throw new Exception("Please select a Sync Rule before synchronizing.");
                        }

                        SyncbackApplication.OutlookManager.StartSynchronize(SyncRule.None(), e);
                    }
                    else
                    {
                        bool isFolderSelected = SyncbackApplication.OutlookManager.Root.HasCheckedChildren(SyncbackApplication.OutlookManager.Root.ChildNodes);
                        if (!isFolderSelected)
                        {
                            throw new Exception("No folder is selected. Please select at least one folder before synchronizing.");
                        }

                        string backupName = NewBackupName;

                        SyncbackApplication.OutlookManager.CreateNewBackup(backupName, SyncRule.None(), e);
                        // Returning the name lets OnSyncCompleted list, select and mark the new
                        // backup as loaded.
                        e.Result = backupName;
                    }
                }
                #endregion

                #region Replication - Device Overwrite - Full Restore
                if (_synchronizationMode == SynchronizationMode.FullRestore)
                {
                    // Restore needs a loaded backup; with none the run does nothing and completes
                    // normally.
                    if (LoadedBackupLvItemName != string.Empty)
                    {
                        SyncbackApplication.OutlookManager.StartSynchronize(SyncRule.PCRepl(), e);
                    }
                }
                #endregion

                #region Backup - PC Overwrite
                if (_synchronizationMode == SynchronizationMode.FullBackup)
                {
                    string backupName = NewBackupName;
                    // Kept so that if this backup is cancelled, OnSyncCompleted can pass the name
                    // on to DoCancel.
                    _newBackupName = backupName;
                    SyncbackApplication.OutlookManager.CreateNewBackup(backupName, SyncRule.USBRepl(), e);
                    e.Result = backupName;
                }
                #endregion
            }
            catch (Exception ex)
            {
                if (ErrorOccured != null)
                    ErrorOccured(sender, ex);
            }
        }

        /// <summary>
        /// Executed after synchronization\backup is done.
        /// </summary>
        public void OnSyncCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Called on the UI thread by the BackgroundWorker; the tree is re-enabled whatever the
            // outcome.
            EnableTreeView(true);
            if (e.Error != null)
            {
                if (ErrorOccured != null)
                    ErrorOccured(this, e.Error);
                
            }
            else if (e.Cancelled)
            {
                // Only a cancelled Full Backup has a name here; for other modes DoCancel receives
                // null and just finishes the cancel.
                object result = null;
                if (!string.IsNullOrEmpty(_newBackupName))
                    result = _newBackupName;

                // The cancel follow-up runs on its own background thread; DoCancel's UI calls
                // marshal themselves back through Invoke.
                Thread t = new Thread(new ParameterizedThreadStart(DoCancel));

                t.IsBackground = true;
                t.Start(result); // Calls DoCancel() and will execute OnCancelCompleted() at the end.
            }
            else
            {
                // Null when the run produced no new backup, e.g. a sync with a loaded backup or a
                // restore.
                string backupName = (string)e.Result;
                GoToProcessingMode(false, SynchronizationMode.Idle);

                if (!string.IsNullOrEmpty(backupName))
                {
                    // Order matters: the list is rebuilt, the new item is selected and recorded as
                    // loaded, then UpdateControl(true) redraws icons, header and buttons from that
                    // item.
                    PopulateBackupsListView();
                    SelectCurrentLvBackupItem(backupName);
                    UpdateControl(true);
                    IsUSBBackupLoaded = true;
                }

                SyncbackApplication.OutlookManager.NotifyModelUpdate();
            }
        }

        /// <summary>
        /// Opens a confirmation dialog and then cancels the current
        /// synchronization\backup operation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, "This will stop the current operation. You might loose data or leave the system in an inconsistent state.\r\n" +
                "                    Are you sure you want to proceed?", "You are going to cancel the current operation...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // A first Yes sets the stage text before GoToProcessingMode, which shows that
                // stage in Cancel mode, and then requests cancellation; a repeat while a cancel is
                // pending only disables the button.
                if (!OutlookManager.Instance.BackgroundWorker.CancellationPending)
                {
                    OutlookManager.Instance.Stage = "Cancelling...";
                    GoToProcessingMode(true, SynchronizationMode.Cancel);
                    
                    OutlookManager.Instance.BackgroundWorker.CancelAsync();
                }
                else
                {
                    btnCancel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refreshes the backups and selects the partially created backup, if any,
        /// then completes the cancellation.
        /// </summary>
        private void DoCancel(object o)
        {
            // Same list, select and mark-loaded sequence as a successful backup, so a partly
            // created backup is shown as loaded.
            if (o != null)
            {
                string backupName = (string)o;
                PopulateBackupsListView();
                SelectCurrentLvBackupItem(backupName);
                UpdateControl(true);
                IsUSBBackupLoaded = true;
            }
            OnCancelCompleted();
        }

        /// <summary>
        /// Resets the UI to idle mode and notifys the Outlook Manager.
        /// </summary>
        private void OnCancelCompleted()
        {
            // Reached from the DoCancel thread, so it hops to the UI thread first.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { OnCancelCompleted(); };
                Invoke(mi);
                return;
            }

            SyncbackApplication.OutlookManager.NotifyModelUpdate();
            GoToProcessingMode(false, SynchronizationMode.Idle);
        }
        #endregion

        #region Backups

        /// <summary>
        /// Opens and loads a selected backup in the tree.
        /// </summary>
        private void btnLoadBackup_Click(object sender, EventArgs e)
        {
            // Reads the first selected item directly; the button is enabled only when exactly one
            // backup other than the loaded one is selected.
            LoadBackup(listViewBackups.SelectedItems[0]);
        }
        /// <summary>
        /// Opens and loads a selected backup in the tree.
        /// </summary>
        private void LoadBackup(ListViewItem backupItem)
        {
            // A click while a load is already running is ignored.
            if (!loadUSBBackupWorker.IsBusy)
            {
                if (listViewBackups.SelectedItems.Count != 1)
                    return;

                // Recorded before the worker starts so the header and buttons can refer to the
                // item being loaded.
                LoadedBackupLvItem = backupItem;
                GoToProcessingMode(true, SynchronizationMode.Load);

                // The item goes to the worker as its argument, because DoWork may clear the field
                // while unloading.
                loadUSBBackupWorker.RunWorkerAsync(backupItem);
            }
        }

        private void loadUSBBackupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the loader thread; resets the manager's counter before the new load.
            SyncbackApplication.OutlookManager.CurrentProgress = 0;

            // Unload the current backup if there's any...  
            if (IsUSBBackupLoaded)
                UnloadBackup();


            LoadedBackupLvItem = (ListViewItem)e.Argument;
            // The manager looks the backup up by the item's text.
            SyncbackApplication.OutlookManager.LoadBackupInTree(LoadedBackupLvItemName);
        }

        private void loadUSBBackupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Returns to idle first so the buttons are re-evaluated even when the load failed.
            GoToProcessingMode(false, SynchronizationMode.Idle);
            // A backup that failed to load is taken out of the tree again, and the error shown.
            if (e.Error != null)
            {
                UnloadBackup();
                if (ErrorOccured != null)
                    ErrorOccured(this, e.Error);
                return;
            }
            // On success the icons, header and buttons are updated for the newly loaded backup.
            UpdateControl(true);
            IsUSBBackupLoaded = true;
        }

        /// <summary>
        /// Unloads a backup from the tree.
        /// </summary>
        private void btnUnloadBackup_Click(object sender, EventArgs e)
        {
            UnloadBackup();
        }
        /// <summary>
        /// Does nothing when no backup is loaded; otherwise removes it from the tree, clears both
        /// loaded fields and refreshes the whole control.
        /// </summary>
        private void UnloadBackup()
        {
            if (_loadedBackupItem != null)
            {
                SyncbackApplication.OutlookManager.UnloadBackupFromTree();

                _loadedBackupItem = null;
                IsUSBBackupLoaded = false;
                UpdateControl(true);
            }
        }
        /// <summary>
        /// Deletes a backup file and updates the list view of backups.
        /// </summary>
        private void DeleteBackup(object sender, EventArgs e)
        {
            // The confirmation box is owned by the application's main form rather than this
            // control.
            if (listViewBackups.SelectedItems.Count != 1)
                return;

            DialogResult result = MessageBox.Show(SyncbackApplication.ApplicationForm,
                @"Once the backup is deleted, all of its data is permanently lost. Are you sure you want to continue?",
                @"Delete backup?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            try
            {
                if (SelectedBackupName != string.Empty)
                    SyncbackApplication.OutlookManager.DeleteBackup(SelectedBackupName);
            }
            catch (Exception ex)
            {
                if (ErrorOccured != null)
                    ErrorOccured(this, ex);
            }
            finally
            {
                // Runs whether or not the delete failed, so the list always reflects what the
                // manager reports.
                PopulateBackupsListView();
                UpdateControl(true);
            }
        }

        /// <summary>
        /// Gets invoked when an LVI is selected, calls update control
        /// in order to check if the item can be loaded or not.
        /// </summary>
        private void listViewBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing false only re-evaluates the buttons, e.g. enabling Load for a newly selected
            // backup.
            UpdateControl(false);
        }
        #endregion

        #region Checking
        /// <summary>
        /// Called from the worker thread by DoSynchronization, so it marshals to the UI thread; the
        /// Enabled property is written only when it would change.
        /// </summary>
        private void EnableTreeView(bool isEnabled)
        {
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { EnableTreeView(isEnabled); };
                Invoke(mi);
                return;
            }

            if (treeViewOutlook.Enabled != isEnabled)
                treeViewOutlook.Enabled = isEnabled;
        }

        /// <summary>
        /// Checks if a backup is loaded.
        /// </summary>
        private bool CheckIfBackupIsLoaded()
        {
            // Returns true when a backup is marked loaded; otherwise tells the user and returns
            // false.
            if (IsUSBBackupLoaded)
                return true;

            MessageBox.Show(this, "No backup is loaded. Please load a backup or create a new backup before synchronizing your data.", "No backup is loaded", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return false;
        }

        /// <summary>
        /// Checks if microsoft outlook is launched.
        /// </summary>
        /// <returns></returns>
        private bool CheckOutlookIsRunning()
        {
            // Returns true, after informing the user, when Outlook is running; callers treat true
            // as a reason to abort.
            if (SyncbackApplication.OutlookManager.ProgramIsLaunched())
            {
                MessageBox.Show(this, "Microsoft Outlook is running. Please close all instances of Outlook before backing up or restoring your data.", "Microsoft Outlook is running", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }

            return false;
        }
        #endregion

        #region Misc
        /// <summary>
        /// Selects the current item in the lvBackups items matching the itemText.
        /// </summary>
        private void SelectCurrentLvBackupItem(string itemText)
        {
            // Called from worker threads, so it forwards itself to the UI thread.
            if (InvokeRequired)
            {
                MethodInvoker mi = delegate() { SelectCurrentLvBackupItem(itemText); };
                Invoke(mi);
                return;
            }

            // Picks the first item whose text equals the name, selects it and records it as the
            // loaded backup; if none matches, nothing changes.
            foreach (ListViewItem lvItem in listViewBackups.Items)
            {
                if (lvItem.Text.CompareTo(itemText) == 0)
                {
                    lvItem.Selected = true;
                    LoadedBackupLvItem = lvItem;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the selected listview item(if there's any).
        /// </summary>
        /// <returns></returns>
        private ListViewItem GetSelectedLvBackupItem()
        {
            // Null when nothing is selected; otherwise the first selected item.
            if (listViewBackups.SelectedItems.Count > 0)
                return (listViewBackups.SelectedItems[0]);

            return null;
        }
        #endregion

        #region Enums
        /// <summary>
        /// Load and Cancel change only the UI and button states; Synchronize, FullBackup and
        /// FullRestore select the work done by DoSynchronization; Idle marks the return to rest.
        /// </summary>
        private enum SynchronizationMode
        {
            Synchronize, FullBackup, FullRestore, Load, Idle, Cancel
        }
        #endregion
    }
}
