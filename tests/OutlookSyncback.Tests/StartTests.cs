/*
 * Tests startup behaviour of SyncbackApplication: choosing the USB disk, the settings file,
 * encrypted file copies and hiding the window to the tray. The application's private static fields
 * and methods are reached through reflection. Test parallelization is turned off for the whole
 * assembly because these tests share that static state and the open forms. Each instance gets its
 * own temp folder name, which Dispose removes if a test created it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OutlookSyncback.Controls;
using OutlookSyncback.Core;
using OutlookSyncback.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookSyncback.Tests
{
    public class StartTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "syncback-start-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir))
                Directory.Delete(_dir, true);
        }

        internal static object Call(string method)
        {
            // Runs a private static method that takes no parameters. A wrong name leaves GetMethod
            // null, and anything the method throws comes back wrapped in a
            // TargetInvocationException.
            return typeof(SyncbackApplication).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        internal static void SetField(string field, object value)
        {
            // Uses the reflection helper defined in OutlookJobTests.
            OutlookJobTests.SetField(typeof(SyncbackApplication), field, value);
        }

        internal static object GetField(string field)
        {
            return typeof(SyncbackApplication).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        internal static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        // Calls a control's protected On... method, as a click on it does.
        internal static void Raise(object target, Type type, string method, EventArgs e)
        {
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        internal static void Pump(Func<bool> done)
        {
            // Runs the message loop up to 200 times, 50 ms apart, which is about 10 seconds in
            // all. On a timeout it returns without failing, so the caller's assert reports the
            // result.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        // Answers the USB selection dialog when it opens: offers the disk, chooses it or cancels.
        private static bool SelectDrive(string disk, bool choose)
        {
            // The WinForms timer ticks through the message loop, which keeps running while
            // SelectDrive shows its modal dialog. It polls until the dialog opens and then stops,
            // so it acts only once. The disk is added to the list by hand, because the machine may
            // have none.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                UsbSelectionForm form = Application.OpenForms.OfType<UsbSelectionForm>().FirstOrDefault();
                if (form == null)
                    return;
                timer.Stop();
                ListBox list = form.Controls.OfType<ListBox>().Single();
                list.Items.Add(disk);
                list.SelectedItem = disk;
                form.Controls.OfType<Button>().Single(b => b.Text == (choose ? "OK" : "Cancel")).PerformClick();
            };
            timer.Start();
            return (bool)Call("SelectDrive");
        }

        [Fact]
        public void DataFolderIsOnTheChosenDiskOrTheDiskTheProgramRunsFrom()
        {
            Assert.True(SelectDrive("/media/stick", true));
            // The data folder is the chosen disk joined with \BackupData.
            Assert.Equal(@"/media/stick\BackupData", GetField("_pathToData"));
            Assert.Equal("/media/stick", UsbSelectionForm.USBDrive);

            Assert.False(SelectDrive("/media/stick", false));
            // Cancelling clears the stored drive to an empty string.
            Assert.Equal("", UsbSelectionForm.USBDrive);

            string programRoot = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);
            // Data can be loaded only when the list includes the root of the drive the program
            // runs from.
            Assert.True(StartUpManager.CanLoadData(new[] { "/media/other", programRoot }));
            Assert.False(StartUpManager.CanLoadData(new[] { "/media/other" }));
            // Every reported disk must lie under /media/; an empty list passes too.
            Assert.All(StartUpManager.GetLogicalUsbDisks(), disk => Assert.StartsWith("/media/", disk));
        }

        [Fact]
        public void SettingsFileIsCreatedWithDefaultsAndEachToggleIsSaved()
        {
            // The temp folder is not created beforehand; after LoadSettings the settings file
            // exists there with both options off.
            SetField("_pathToData", _dir);
            Assert.True((bool)Call("LoadSettings"));
            string file = Path.Combine(_dir, "OutlookSyncbackSettings.xml");
            Assert.Contains("<AutoStart>False</AutoStart><Encrypt>False</Encrypt>", File.ReadAllText(file));

            SyncbackApplication.ToggleAutostart();
            SyncbackApplication.ToggleEncryption();
            // Both fields are reset before reloading, so the true values read back must come from
            // the saved file.
            SetField("_autoStart", false);
            SetField("_encrypt", false);
            Assert.True((bool)Call("LoadSettings"));
            Assert.True(SyncbackApplication.AutoStart());
            Assert.True(SyncbackApplication.Encrypt());

            // A single toggle is saved on its own and leaves AutoStart as it was.
            SyncbackApplication.ToggleEncryption();
            Assert.True((bool)Call("LoadSettings"));
            Assert.True(SyncbackApplication.AutoStart());
            Assert.False(SyncbackApplication.Encrypt());

            // The Settings page with nothing listening for its tips.
            using (ConfigurationControl page = new ConfigurationControl())
            {
                Control encryption = (Control)Field(page, "buttonEncryption");
                // OnClick is protected and declared on Control, so it is looked up there.
                // Encryption was off, so the click turns it on and the button's text switches.
                Raise(encryption, typeof(Control), "OnClick", EventArgs.Empty);
                Assert.True(SyncbackApplication.Encrypt());
                Assert.Equal("Disable Encryption", encryption.Text);
            }
        }

        [Fact]
        public void EncryptedCopyDiffersAndDecryptsBack()
        {
            Directory.CreateDirectory(_dir);
            string plain = Path.Combine(_dir, "a.pst"), encrypted = Path.Combine(_dir, "a.epst"), back = Path.Combine(_dir, "b.pst");
            File.WriteAllText(plain, "<Folder Name=\"Top of Personal Folders\"><Item Subject=\"secret\" /></Folder>");

            // Copying to the .epst file encrypts it; passing true copies the other way and
            // decrypts, which must give back the same bytes.
            CryptoManager.CopyFile(plain, encrypted);
            Assert.DoesNotContain("secret", File.ReadAllText(encrypted));
            CryptoManager.CopyFile(encrypted, back, true);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(back));
        }

        // Minimising needs a window manager on the display (the README's test command starts one).
        [Fact]
        public void MinimisingHidesTheWindowShowBringsItBackAndClosingHidesTheIcon()
        {
            using (OutlookFixture f = new OutlookFixture())
            {
                ApplicationForm form = f.MainWindow();
                NotifyIcon icon = (NotifyIcon)Field(form, "notifyIcon");

                // Minimising hides the form and shows the tray icon instead.
                form.WindowState = FormWindowState.Minimized;
                Pump(() => !form.Visible);
                Assert.False(form.Visible);
                Assert.True(icon.Visible);

                ContextMenuStrip menu = icon.ContextMenuStrip;
                // Clicks the icon menu's Show item by raising ItemClicked on the ToolStrip.
                Raise(menu, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Show")));
                // The state is read back from the window manager. Mono raises Resize inside Show
                // while the window is still iconic, so Visible reads false though it is back.
                Pump(() => form.WindowState == FormWindowState.Normal);
                Assert.Equal(FormWindowState.Normal, form.WindowState);

                // Closing the window hides the tray icon.
                form.Close();
                Assert.False(icon.Visible);
            }
        }
    }
}
