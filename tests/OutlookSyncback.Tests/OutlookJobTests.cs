/*
 * Exercises the Outlook manager and its page through OutlookFixture, where each store is an XML
 * file of nested Folder and Item elements. The tests cover the folder tree and its counts, full
 * backup, loading, unloading and deleting a backup, per-folder sync rules, full restore,
 * cancellation, encryption and progress events. Results are checked by reading the store files
 * back with Items and Folders and by reading the tree nodes. Private fields and methods are
 * reached by reflection, either through StartTests or through SetField here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OutlookSyncback.Controls;
using OutlookSyncback.Core;
using OutlookSyncback.Forms;
using Xunit;

namespace OutlookSyncback.Tests
{
    public class OutlookJobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own temporary profile,
        /// data folder and manager, and Dispose removes them.
        /// </summary>
        private readonly OutlookFixture _f = new OutlookFixture();

        public void Dispose()
        {
            _f.Dispose();
        }

        /// <summary>
        /// Sorts the expected names, since Items returns them sorted, so comparisons ignore order.
        /// </summary>
        private static List<string> L(params string[] items)
        {
            return items.OrderBy(s => s).ToList();
        }

        [Fact]
        public void FolderTreeShowsNamesCountsAndSizes()
        {
            OutlookTreeNode root = _f.Manager.Root;
            // The root's display name starts with a space.
            Assert.Equal(" Personal Folders", root.DisplayName);
            Assert.Equal(new[] { "Inbox", "Contacts", "Calendar", "Tasks" }, root.ChildNodes.Select(n => n.DisplayName));
            // Inbox's full size of 5 is its 3 own mails plus the 2 in Work, while CountPC counts
            // only its own 3.
            Assert.Equal("5", _f.Node("Inbox").FullSizeStringPc);
            Assert.Equal(3, _f.Node("Inbox").CountPC);
            Assert.Equal("2", _f.Node("Inbox", "Work").FullSizeStringPc);
            // The root's 11 is 5 mails, 2 contacts, 2 appointments and 2 tasks.
            Assert.Equal("11", root.FullSizeStringPc);
            // With no backup loaded, the backup-side size string is empty.
            Assert.Equal("", _f.Node("Contacts").FullSizeStringUsb);
            Assert.Equal(@"\Inbox\Work", _f.Node("Inbox", "Work").FolderFQN);
            Assert.EndsWith(" KB", _f.Node("Contacts").FullFolderSizeStringPc);
            Assert.True(_f.Node("Inbox").SizePC > _f.Node("Inbox", "Work").SizePC);
            Assert.All(root.ChildNodes, n => Assert.NotNull(n.Icon));
        }

        [Fact]
        public void FullBackupHoldsEveryFolderAndItem()
        {
            // Cancel stays false when the run completes. The backup name becomes the folder name
            // under Outlook in the data folder.
            Assert.False(_f.FullBackup("PC (2026-01-01 - 10-00-00)").Cancel);

            Assert.Equal(new[] { "PC (2026-01-01 - 10-00-00)" }, _f.Manager.GetBackupNames());
            string backup = _f.BackupPath("PC (2026-01-01 - 10-00-00)");
            Assert.Equal(new[] { "Inbox", "Contacts", "Calendar", "Tasks" }, OutlookFixture.Folders(backup));
            Assert.Equal(L("A", "B", "C"), OutlookFixture.Items(backup, "Inbox"));
            Assert.Equal(L("W1", "W2"), OutlookFixture.Items(backup, "Inbox", "Work"));
            Assert.Equal(L("Ann", "Bob"), OutlookFixture.Items(backup, "Contacts"));
            Assert.Equal(L("Dentist", "Meeting"), OutlookFixture.Items(backup, "Calendar"));
            Assert.Equal(L("Passport", "Taxes"), OutlookFixture.Items(backup, "Tasks"));
            // After a full backup, the tree also counts the backup side, 11 items in all.
            Assert.Equal(11, _f.Manager.Root.FullCountUSB);
        }

        [Fact]
        public void LoadUnloadAndRemoveBackup()
        {
            // Inbox matches the profile, while Archive exists only in the backup.
            _f.WriteBackup("old", "<Folder Name=\"Inbox\" DefaultItemType=\"0\">" + OutlookFixture.Mail("A", 1) + "</Folder>" +
                "<Folder Name=\"Archive\" DefaultItemType=\"0\">" + OutlookFixture.Mail("Z", 9) + "</Folder>");

            // Loading adds backup-only folders to the tree. -1 marks a side where the folder is
            // absent: Archive has no PC side, and Contacts has no backup side.
            _f.Manager.LoadBackupInTree("old");
            Assert.Equal(1, _f.Node("Inbox").CountUSB);
            Assert.Equal("1", _f.Node("Archive").FullSizeStringUsb);
            Assert.Equal(-1, _f.Node("Archive").CountPC);
            Assert.Equal(-1, _f.Node("Contacts").CountUSB);

            // Unloading drops backup-only nodes and resets every backup-side count to -1.
            _f.Manager.UnloadBackupFromTree();
            Assert.DoesNotContain(_f.Manager.Root.ChildNodes, n => n.DisplayName == "Archive");
            Assert.Equal(-1, _f.Node("Inbox").CountUSB);
            Assert.Equal(-1, _f.Manager.Root.FullCountUSB);

            _f.Manager.DeleteBackup("old");
            Assert.Empty(_f.Manager.GetBackupNames());

            // Through the page: a damaged backup file is not taken as loaded, its error is shown,
            // and an empty tip that follows leaves the error on screen.
            Directory.CreateDirectory(Path.GetDirectoryName(_f.BackupPath("damaged")));
            // A backup folder whose store is not valid XML; the window's list shows it as its
            // first item.
            File.WriteAllText(_f.BackupPath("damaged"), "not a store");
            ApplicationForm window = _f.MainWindow();
            OutlookControl page = (OutlookControl)StartTests.Field(window, "_outlookControl");
            List<Exception> errors = new List<Exception>();
            page.ErrorOccured += (sender, ex) => errors.Add(ex);
            ((ListView)StartTests.Field(page, "listViewBackups")).Items[0].Selected = true;
            BackgroundWorker load = (BackgroundWorker)StartTests.Field(page, "loadUSBBackupWorker");
            // Clicks Load and pumps messages until the loading worker has finished.
            StartTests.Raise(StartTests.Field(page, "btnLoadBackup"), typeof(Control), "OnClick", EventArgs.Empty);
            StartTests.Pump(() => !load.IsBusy);
            Assert.Single(errors);
            Assert.Null(StartTests.Field(page, "_loadedBackupItem"));

            // An empty info message after an error must leave the error label and panel as they
            // were.
            typeof(ApplicationForm).GetMethod("InfoOccured", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { page, "" });
            Assert.Equal(errors[0].Message, ((Label)StartTests.Field(window, "labelError")).Text);
            Assert.True(((Panel)StartTests.Field(window, "panelErrorArea")).Visible);
        }

        [Fact]
        public void SynchronizeAppliesEachFoldersRule()
        {
            // The backup differs from the profile in each folder, so each rule's effect shows in
            // one folder.
            _f.WriteBackup("b",
                "<Folder Name=\"Inbox\" DefaultItemType=\"0\">" + OutlookFixture.Mail("A", 1) + OutlookFixture.Mail("D", 6) +
                "<Folder Name=\"Work\" DefaultItemType=\"0\">" + OutlookFixture.Mail("W3", 7) + "</Folder></Folder>" +
                "<Folder Name=\"Contacts\" DefaultItemType=\"2\"><Item MessageClass=\"IPM.Contact\" DisplayName=\"Cid\" /></Folder>" +
                "<Folder Name=\"Calendar\" DefaultItemType=\"1\"><Item MessageClass=\"IPM.Appointment\" Subject=\"Party\" Location=\"Home\" Start=\"2026-02-09T09:00:00\" End=\"2026-02-09T10:00:00\" /></Folder>" +
                "<Folder Name=\"Tasks\" DefaultItemType=\"3\"><Item MessageClass=\"IPM.Task\" Subject=\"Garden\" StartDate=\"2026-03-01T00:00:00\" DueDate=\"2026-04-01T00:00:00\" /></Folder>");
            _f.Manager.LoadBackupInTree("b");

            // Inbox uses USBInc: the backup gains the profile's mails and keeps its own, and the
            // profile is unchanged. Work, with PCInc, gains the backup's mail on the PC side only.
            _f.Node("Inbox").IsChecked = true;
            _f.Node("Inbox").SyncRule = SyncRule.USBInc();
            _f.Node("Inbox", "Work").SyncRule = SyncRule.PCInc();
            // Contacts uses USBRepl, so the backup is replaced by the profile's two contacts.
            // Calendar uses PCRepl, so the profile is replaced by the backup's one appointment.
            // Tasks uses Both, so each side ends with the union.
            _f.Node("Contacts").IsChecked = true;
            _f.Node("Contacts").SyncRule = SyncRule.USBRepl();
            _f.Node("Calendar").IsChecked = true;
            _f.Node("Calendar").SyncRule = SyncRule.PCRepl();
            _f.Node("Tasks").IsChecked = true;
            _f.Node("Tasks").SyncRule = SyncRule.Both();
            Assert.False(_f.Synchronize().Cancel);

            string backup = _f.BackupPath("b");
            Assert.Equal(L("A", "B", "C", "D"), OutlookFixture.Items(backup, "Inbox"));
            Assert.Equal(L("A", "B", "C"), OutlookFixture.Items(_f.Profile, "Inbox"));
            Assert.Equal(L("W1", "W2", "W3"), OutlookFixture.Items(_f.Profile, "Inbox", "Work"));
            Assert.Equal(L("W3"), OutlookFixture.Items(backup, "Inbox", "Work"));
            Assert.Equal(L("Ann", "Bob"), OutlookFixture.Items(backup, "Contacts"));
            Assert.Equal(L("Party"), OutlookFixture.Items(_f.Profile, "Calendar"));
            Assert.Equal(L("Garden", "Passport", "Taxes"), OutlookFixture.Items(_f.Profile, "Tasks"));
            Assert.Equal(L("Garden", "Passport", "Taxes"), OutlookFixture.Items(backup, "Tasks"));
            // The tree counts are refreshed after the run: 4 mails in the backup Inbox, and 3
            // tasks on the PC.
            Assert.Equal(4, _f.Node("Inbox").CountUSB);
            Assert.Equal(3, _f.Node("Tasks").CountPC);
        }

        [Fact]
        public void SynchronizeWithNoBackupLoadedMakesANewBackupOfTheCheckedFolders()
        {
            // With no backup loaded, only the checked folders are written, with Work included
            // under Inbox, and Calendar and Tasks are left out.
            _f.Node("Inbox").IsChecked = true;
            _f.Node("Contacts").IsChecked = true;
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            _f.Manager.IsFullBackup = false;
            _f.Manager.IsFullBackupOrRestore = false;
            _f.Manager.CreateNewBackup("new", SyncRule.None(), e);

            Assert.Equal(new[] { "Inbox", "Contacts" }, OutlookFixture.Folders(_f.BackupPath("new")));
            Assert.Equal(L("A", "B", "C"), OutlookFixture.Items(_f.BackupPath("new"), "Inbox"));
            Assert.Equal(L("W1", "W2"), OutlookFixture.Items(_f.BackupPath("new"), "Inbox", "Work"));
            Assert.Equal(L("Ann", "Bob"), OutlookFixture.Items(_f.BackupPath("new"), "Contacts"));

            // Checked folders with no items still give a backup, encrypted when that is on.
            File.WriteAllText(_f.Profile, OutlookFixture.Store("<Folder Name=\"Drafts\" DefaultItemType=\"0\" />"));
            // Reloads the tree from the new one-folder profile before checking Drafts, so the node
            // exists.
            _f.Load();
            StartTests.SetField("_encrypt", true);
            _f.Node("Drafts").IsChecked = true;
            _f.Manager.CreateNewBackup("empty", SyncRule.None(), new DoWorkEventArgs(null));
            // With encryption on, the backup is written under the .epst name even when it has no
            // items.
            Assert.True(File.Exists(_f.BackupPath("empty", "talvolixbup.epst")));
        }

        [Fact]
        public void SynchronizeAsksForACheckedFolderAndARule()
        {
            // The page reads the manager from this static field, so the fixture's manager is
            // placed there.
            SetField(typeof(SyncbackApplication), "_outlookManager", _f.Manager);
            _f.WriteBackup("b", "");
            // This page is made directly, so it is detached in finally to keep it off the shared
            // worker.
            OutlookControl control = new OutlookControl();
            try
            {
                // Marks backup b as loaded and sets the private nested mode to Synchronize, so
                // DoSynchronization takes the synchronize path.
                SetField(typeof(OutlookControl), "_loadedBackupItem", new ListViewItem("b"), control);
                Type mode = typeof(OutlookControl).GetNestedType("SynchronizationMode", BindingFlags.NonPublic);
                SetField(typeof(OutlookControl), "_synchronizationMode", Enum.Parse(mode, "Synchronize"), control);
                List<string> errors = new List<string>();
                control.ErrorOccured += (sender, ex) => errors.Add(ex.Message);
                MethodInfo run = typeof(OutlookControl).GetMethod("DoSynchronization", BindingFlags.NonPublic | BindingFlags.Instance);

                // The first run has nothing checked, and the second has Tasks checked but no rule.
                // Each run reports its own message, in that order.
                run.Invoke(control, new object[] { null, new DoWorkEventArgs(null) });
                _f.Node("Tasks").IsChecked = true;
                run.Invoke(control, new object[] { null, new DoWorkEventArgs(null) });

                Assert.Equal(new[] { "No folder is selected. Please select at least one folder before synchronizing.", "Please select a Sync Rule before synchronizing." }, errors);
            }
            finally
            {
                _f.Detach(control);
            }
        }

        [Fact]
        public void FullRestoreReplacesThePCSide()
        {
            // Tasks, which the backup lacks, holds a subfolder.
            File.WriteAllText(_f.Profile, OutlookFixture.Store(OutlookFixture.ProfileFolders.Replace("DueDate=\"2026-05-01T00:00:00\" /></Folder>", "DueDate=\"2026-05-01T00:00:00\" /><Folder Name=\"Old\" DefaultItemType=\"3\" /></Folder>")));
            // Reloads the tree so it includes the new Old subfolder under Tasks.
            _f.Load();
            _f.WriteBackup("b", "<Folder Name=\"Inbox\" DefaultItemType=\"0\">" + OutlookFixture.Mail("A", 1) + OutlookFixture.Mail("D", 6) + "</Folder>" +
                "<Folder Name=\"Contacts\" DefaultItemType=\"2\"><Item MessageClass=\"IPM.Contact\" DisplayName=\"Cid\" /></Folder>");
            _f.Manager.LoadBackupInTree("b");

            DoWorkEventArgs e = new DoWorkEventArgs(null);
            _f.Manager.IsFullBackup = false;
            // IsFullBackupOrRestore with IsFullBackup false, together with PCRepl, makes a full
            // restore. The profile ends with only the backup's folders, Tasks and its subfolder
            // are removed, and the tree drops Tasks.
            _f.Manager.IsFullBackupOrRestore = true;
            _f.Manager.StartSynchronize(SyncRule.PCRepl(), e);

            Assert.Equal(L("Inbox", "Contacts"), OutlookFixture.Folders(_f.Profile).OrderBy(s => s).ToList());
            Assert.Equal(L("A", "D"), OutlookFixture.Items(_f.Profile, "Inbox"));
            Assert.Equal(L("Cid"), OutlookFixture.Items(_f.Profile, "Contacts"));
            Assert.DoesNotContain(_f.Manager.Root.ChildNodes, n => n.DisplayName == "Tasks");
        }

        [Fact]
        public void CancelStopsAFullBackupAndLeavesItListed()
        {
            // This is the manager's own worker, which DoWork and RunWorkerCompleted handlers may
            // already be attached to.
            BackgroundWorker worker = _f.Manager.BackgroundWorker;
            DoWorkEventArgs args = null;
            // Cancellation is requested before FullBackup starts on the worker thread, so the
            // backup finds a pending cancel.
            DoWorkEventHandler work = (sender, e) => { worker.CancelAsync(); args = e; _f.FullBackup("cancelled"); };
            _f.Manager.IsFullBackup = true;
            _f.Manager.IsFullBackupOrRestore = true;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                RunWorkerCompletedEventHandler completed = (sender, e) => done.Set();
                worker.DoWork += work;
                worker.RunWorkerCompleted += completed;
                try
                {
                    worker.RunWorkerAsync();
                    // Waits at most 20 seconds for completion.
                    Assert.True(done.Wait(20000));
                }
                finally
                {
                    // The handlers are removed so that later runs of this shared worker do not
                    // call them.
                    worker.DoWork -= work;
                    worker.RunWorkerCompleted -= completed;
                }
            }
            // The cancelled backup is still listed, and its Inbox is either missing or holds fewer
            // than all 3 mails.
            Assert.Contains("cancelled", _f.Manager.GetBackupNames());
            Assert.True(OutlookFixture.Items(_f.BackupPath("cancelled"), "Inbox") == null || OutlookFixture.Items(_f.BackupPath("cancelled"), "Inbox").Count < 3);
        }

        [Fact]
        public void EncryptedBackupsAreWrittenEncryptedAndReadBack()
        {
            // Points the application's data path at this fixture's folder and turns encryption on.
            StartTests.SetField("_pathToData", _f.Data);
            StartTests.SetField("_encrypt", true);
            _f.FullBackup("enc");
            string encrypted = _f.BackupPath("enc", "talvolixbup.epst");
            // A decrypted copy under the plain backup name in the temporary folder must not be
            // left behind.
            string decryptedCopy = Path.Combine(Path.GetTempPath(), OutlookFixture.BackupFile);
            Assert.True(File.Exists(encrypted));
            Assert.False(File.Exists(decryptedCopy));
            Assert.False(File.Exists(_f.BackupPath("enc")));
            // The folder name does not appear in the encrypted file's text.
            Assert.DoesNotContain("Inbox", File.ReadAllText(encrypted));

            // The application is quit before the profile file is edited, and a new contact is then
            // added ahead of an existing one.
            _f.Manager.QuitApplication();
            File.WriteAllText(_f.Profile, File.ReadAllText(_f.Profile).Replace("<Item MessageClass=\"IPM.Contact\" DisplayName=\"Ann\"", "<Item MessageClass=\"IPM.Contact\" DisplayName=\"Eve\" /><Item MessageClass=\"IPM.Contact\" DisplayName=\"Ann\""));
            _f.Manager.UnloadBackupFromTree();
            // Reading the encrypted backup back gives Inbox's 3 mails and leaves no decrypted copy
            // in the temporary folder.
            _f.Manager.LoadBackupInTree("enc");
            Assert.Equal(3, _f.Node("Inbox").CountUSB);
            Assert.False(File.Exists(decryptedCopy));
            // USBInc on Contacts should carry the new contact into the encrypted backup.
            _f.Node("Contacts").IsChecked = true;
            _f.Node("Contacts").SyncRule = SyncRule.USBInc();
            _f.Synchronize();

            string decrypted = Path.Combine(_f.Dir, "check.pst");
            // Copies the encrypted backup out as a readable store, so its contacts can be read.
            CryptoManager.CopyFile(encrypted, decrypted, true);
            Assert.Equal(L("Ann", "Bob", "Eve"), OutlookFixture.Items(decrypted, "Contacts"));
        }

        [Fact]
        public void ProgressFollowsTheRun()
        {
            // Records the folder and item names that the manager reports, together with Progress
            // at each item.
            List<string> folders = new List<string>(), items = new List<string>();
            List<int> progress = new List<int>();
            EventHandler<EventArgs> folder = (sender, e) => folders.Add(_f.Manager.CurrentProcessedFolder);
            EventHandler<EventArgs> item = (sender, e) => { items.Add(_f.Manager.CurrentProcessedItem); progress.Add(_f.Manager.Progress); };
            _f.Manager.CurrentFolderChanged += folder;
            _f.Manager.CurrentItemChanged += item;
            _f.FullBackup("p");
            _f.Manager.CurrentFolderChanged -= folder;
            _f.Manager.CurrentItemChanged -= item;

            Assert.Contains(@"\Inbox\Work", folders);
            // The two contacts have no Subject, so they are reported as [No subject].
            Assert.Equal(L("A", "B", "C", "W1", "W2", "[No subject]", "[No subject]", "Dentist", "Meeting", "Taxes", "Passport"), items.OrderBy(s => s).ToList());
            // MaxProgress equals the 11 items processed, Progress never decreases, and the value
            // seen at the last item stays below 100.
            Assert.Equal(11, _f.Manager.MaxProgress);
            Assert.Equal(progress.OrderBy(p => p), progress);
            Assert.InRange(progress.Last(), 80, 99);

            // With MaxProgress at zero, Progress is 0.
            _f.Manager.MaxProgress = 0;
            Assert.Equal(0, _f.Manager.Progress);
        }

        /// <summary>
        /// Works on static or instance fields; target stays null for a static one.
        /// </summary>
        internal static void SetField(Type type, string field, object value, object target = null)
        {
            type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).SetValue(target, value);
        }
    }
}
