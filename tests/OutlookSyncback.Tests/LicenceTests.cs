/*
 * Tests the trial and licence logic of main, Check, UID and regkey against the two places Register
 * keeps its records: a portable text file and a registry key under the current user. The
 * constructor calls Dispose, so every test starts with both records deleted and ends by deleting
 * them again. WritePortable plants a first-use date and a key in the portable file. The boolean
 * passed to main, Check and regkey selects the record: true reads the portable file, false the
 * installed registry key. The Collection attribute keeps these tests from running in parallel with
 * other classes in the same collection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookSyncback.Controls;
using OutlookSyncback.Forms;
using Microsoft.Win32;
using Register;
using Xunit;

namespace OutlookSyncback.Tests
{
    // Register's records live in the run's own HOME (tests.runsettings) and beside the test binaries.
    [Collection("Licence")]
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// Clears any records left by an earlier test or run before this test starts.
        /// </summary>
        public LicenceTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            // Both calls tolerate an absent record: File.Delete does nothing for a missing file,
            // and passing false lets DeleteSubKeyTree skip a missing key.
            File.Delete(regkey.PortablePath);
            Registry.CurrentUser.DeleteSubKeyTree(regkey.RegistryPath, false);
        }

        private static void WritePortable(DateTime firstUse, string key)
        {
            // The invariant culture keeps the date text the same on any machine. The file holds
            // two lines, Date= and Key=.
            File.WriteAllLines(regkey.PortablePath, new[] { "Date=" + firstUse.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), "Key=" + key });
        }

        [Fact]
        public void FreshStoreIsTrialAndRecordsFirstUse()
        {
            // On an empty store, the first query reports Trial and records the first use.
            Assert.Equal(main.versiontype.Trial, main.Version(true, "1.0"));
            Assert.False(main.TrialExpired(true));
            // The recorded date must be from this run, and repeated reads must return the same
            // value, so first use is written once and not refreshed.
            Assert.True((DateTime.Now - main.TrialDate(true)).TotalMinutes < 1);
            Assert.Equal(main.TrialDate(true), main.TrialDate(true));
        }

        [Fact]
        public void AboutPageShowsTheVersionAndTheLicenceState()
        {
            using (OutlookFixture f = new OutlookFixture())
            {
                ApplicationForm form = f.MainWindow();
                // Clicks About through its protected OnClick, then finds the AboutControl placed
                // in the main area.
                StartTests.Raise(form.Controls.Find("buttonAbout", true).Single(), typeof(Control), "OnClick", EventArgs.Empty);
                AboutControl page = form.Controls.Find("panelMainArea", true).Single().Controls.OfType<AboutControl>().Single();
                string[] lines = page.Controls.OfType<Label>().Select(l => l.Text).ToArray();

                // The version line is the assembly version followed by CRLF.
                Assert.Contains(lines, l => l.StartsWith("Version " + typeof(AboutControl).Assembly.GetName().Version + "\r\n"));
                Assert.Equal(main.versiontype.Trial, main.Version(true, "1.0"));
                // With first use just recorded, the full trial length is shown as days left.
                Assert.Contains("Licence: Trial version, " + main.TRIAL_LENGTH_DAYS + " day(s) left", lines);
            }
        }

        [Fact]
        public void FirstUseOlderThanTrialLengthIsExpired()
        {
            // One day beyond the trial length, which turns the state to Expired.
            WritePortable(DateTime.Now.AddDays(-main.TRIAL_LENGTH_DAYS - 1), "");
            Assert.True(main.TrialExpired(true));
            Assert.Equal(main.versiontype.Expired, main.Version(true, "1.0"));
        }

        [Fact]
        public void BadKeysAreRefusedWithTheirMessage()
        {
            // The machine id is 32 upper-case letters or digits and is the same from one instance
            // to the next.
            UID uid = new UID(true);
            Assert.Equal(32, uid.vn.Length);
            Assert.Matches("^[0-9A-Z]{32}$", uid.vn);
            Assert.Equal(uid.vn, new UID(true).vn);

            // A key that does not match the machine id is refused. Version still falls back to the
            // trial, which is current because the date is now.
            WritePortable(DateTime.Now, "ABC");
            Assert.Equal("The product key associated with this program is not for this computer.",
                Assert.Throws<Exception>(() => Check.GetState(uid, true)).Message);
            Assert.Equal(main.versiontype.Trial, main.Version(true, "1.0"));

            // The key carries the machine id, so it passes that check but fails validity. With
            // first use 30 days back, the test expects Expired.
            WritePortable(DateTime.Now.AddDays(-30), uid.vn + "0000000000000000");
            Assert.Equal("The product key associated with this program is not valid.",
                Assert.Throws<Exception>(() => Check.GetState(uid, true)).Message);
            Assert.Equal(main.versiontype.Expired, main.Version(true, "1.0"));
        }

        [Fact]
        public void PortableAndInstalledRecordsAreKeptApart()
        {
            // An expired portable record does not affect the installed one, and a key written to
            // the registry is not seen by the portable reader.
            WritePortable(DateTime.Now.AddDays(-40), "");
            Assert.Equal(main.versiontype.Expired, main.Version(true, "1.0"));
            Assert.Equal(main.versiontype.Trial, main.Version(false, "1.0"));
            regkey.writekey(false, "XYZ");
            Assert.Equal("XYZ", regkey.readkey(false));
            Assert.Equal("", regkey.readkey(true));
        }
    }
}
