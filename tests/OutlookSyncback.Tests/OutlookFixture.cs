using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using OutlookSyncback.Controls;
using OutlookSyncback.Core;
using OutlookSyncback.Forms;

namespace OutlookSyncback.Tests
{
    // A profile store and a data folder of their own for each test, and the program's Outlook
    // manager over them, loaded as the Outlook page loads it.
    public class OutlookFixture : IDisposable
    {
        internal const string BackupFile = "talvolixbup.pst";
        internal readonly string Dir = Path.Combine(Path.GetTempPath(), "syncback-" + Guid.NewGuid().ToString("N"));
        internal readonly string Profile;
        internal readonly string Data;
        internal OutlookManager Manager;
        private ApplicationForm _window;

        internal static string Mail(string subject, int day)
        {
            return string.Format("<Item MessageClass=\"IPM.Note\" Subject=\"{0}\" ReceivedTime=\"2026-01-{1:00}T10:00:00\" To=\"ann@example.org\" SenderEmailAddress=\"bob@example.org\" />", subject, day);
        }

        internal static string Store(string folders)
        {
            return "<Folder Name=\"Top of Personal Folders\">" + folders + "</Folder>";
        }

        internal static readonly string ProfileFolders =
            "<Folder Name=\"Inbox\" DefaultItemType=\"0\">" + Mail("A", 1) + Mail("B", 2) + Mail("C", 3) +
            "<Folder Name=\"Work\" DefaultItemType=\"0\">" + Mail("W1", 4) + Mail("W2", 5) + "</Folder></Folder>" +
            "<Folder Name=\"Contacts\" DefaultItemType=\"2\"><Item MessageClass=\"IPM.Contact\" DisplayName=\"Ann\" /><Item MessageClass=\"IPM.Contact\" DisplayName=\"Bob\" /></Folder>" +
            "<Folder Name=\"Calendar\" DefaultItemType=\"1\"><Item MessageClass=\"IPM.Appointment\" Subject=\"Dentist\" Location=\"Here\" Start=\"2026-02-02T09:00:00\" End=\"2026-02-02T10:00:00\" />" +
            "<Item MessageClass=\"IPM.Appointment\" Subject=\"Meeting\" Location=\"There\" Start=\"2026-02-03T09:00:00\" End=\"2026-02-03T10:00:00\" /></Folder>" +
            "<Folder Name=\"Tasks\" DefaultItemType=\"3\"><Item MessageClass=\"IPM.Task\" Subject=\"Taxes\" StartDate=\"2026-03-01T00:00:00\" DueDate=\"2026-04-15T00:00:00\" />" +
            "<Item MessageClass=\"IPM.Task\" Subject=\"Passport\" StartDate=\"2026-02-01T00:00:00\" DueDate=\"2026-05-01T00:00:00\" /></Folder>";

        public OutlookFixture()
        {
            Profile = Path.Combine(Dir, "profile.pst");
            Data = Path.Combine(Dir, "BackupData");
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Profile, Store(ProfileFolders));
            Environment.SetEnvironmentVariable("OUTLOOK_PROFILE_PST", Profile);
            StartTests.SetField("_encrypt", false);
            Load();
        }

        // As the Outlook page does: the tree is read and the session closed.
        internal void Load()
        {
            Manager = OutlookManager.Create(Data);
            Manager.BuildTree();
            Manager.QuitApplication(true);
            Manager.ReleaseMAPISession();
        }

        // The main window over this manager, made and shown as Program does, once its Outlook page
        // has loaded the tree (the page starts loading as the window is shown).
        internal ApplicationForm MainWindow()
        {
            StartTests.SetField("_outlookManager", Manager);
            StartTests.SetField("_applicationForm", null);
            _window = SyncbackApplication.ApplicationForm;
            _window.Show();
            StartTests.Pump(() => (bool)StartTests.Field(StartTests.Field(_window, "_outlookControl"), "_isLoaded"));
            return _window;
        }

        // The worker is static, shared by every manager: a page that a test made is taken off it.
        internal void Detach(OutlookControl control)
        {
            Manager.BackgroundWorker.DoWork -= (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), control, "DoSynchronization");
            Manager.BackgroundWorker.RunWorkerCompleted -= control.OnSyncCompleted;
        }

        public void Dispose()
        {
            if (_window != null)
            {
                Detach((OutlookControl)StartTests.Field(_window, "_outlookControl"));
                // Mono's NotifyIcon does not join the form's container, so it is disposed here;
                // left to its finalizer while shown, it can hang the test host in X calls.
                ((IDisposable)StartTests.Field(_window, "notifyIcon")).Dispose();
                _window.Dispose();
            }
            Manager.UnloadStores();
            Manager.QuitApplication();
            Directory.Delete(Dir, true);
        }

        internal string BackupPath(string name, string file = BackupFile)
        {
            return Path.Combine(Data, "Outlook", name, file);
        }

        internal void WriteBackup(string name, string folders)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(BackupPath(name)));
            File.WriteAllText(BackupPath(name), Store(folders));
        }

        internal OutlookTreeNode Node(params string[] path)
        {
            OutlookTreeNode node = Manager.Root;
            foreach (string name in path)
                node = node.ChildNodes.Single(n => n.DisplayName == name);
            return node;
        }

        // The subjects (or display names) of the items of a folder in a store file.
        internal static List<string> Items(string file, params string[] path)
        {
            XElement folder = XDocument.Load(file).Root;
            foreach (string name in path)
            {
                folder = folder.Elements("Folder").SingleOrDefault(f => (string)f.Attribute("Name") == name);
                if (folder == null)
                    return null;
            }
            return folder.Elements("Item").Select(i => (string)i.Attribute("Subject") ?? (string)i.Attribute("DisplayName")).OrderBy(s => s).ToList();
        }

        internal static List<string> Folders(string file)
        {
            return XDocument.Load(file).Root.Elements("Folder").Select(f => (string)f.Attribute("Name")).ToList();
        }

        internal DoWorkEventArgs FullBackup(string name)
        {
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            Manager.IsFullBackup = true;
            Manager.IsFullBackupOrRestore = true;
            Manager.CreateNewBackup(name, SyncRule.USBRepl(), e);
            return e;
        }

        internal DoWorkEventArgs Synchronize()
        {
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            Manager.IsFullBackup = false;
            Manager.IsFullBackupOrRestore = false;
            Manager.StartSynchronize(SyncRule.None(), e);
            return e;
        }
    }
}
