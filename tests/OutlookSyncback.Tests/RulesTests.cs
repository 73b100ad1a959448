/*
 * Tests three things about the tree of Outlook folders and the items in them: how a check mark and
 * a sync rule set on a folder reach its subfolders, what full counts a folder reports when only
 * some folders appear in a loaded backup, and how item names are built. xUnit creates a new
 * instance for each test, so each test gets its own OutlookFixture, and Dispose releases it
 * afterwards.
 */
using System;
using System.Collections.Generic;
using OutlookSyncback.Core;
using Xunit;

namespace OutlookSyncback.Tests
{
    public class RulesTests : IDisposable
    {
        private readonly OutlookFixture _f = new OutlookFixture();

        public void Dispose()
        {
            _f.Dispose();
        }

        [Fact]
        public void CheckStateAndSyncRulePassToSubfoldersOnAChange()
        {
            OutlookTreeNode inbox = _f.Node("Inbox"), work = _f.Node("Inbox", "Work");
            // Nothing is checked at the start, so the root reports no checked children until Inbox
            // is checked.
            Assert.False(_f.Manager.Root.HasCheckedChildren(_f.Manager.Root.ChildNodes));
            inbox.IsChecked = true;
            Assert.True(work.IsChecked);
            work.IsChecked = false;
            // Inbox is already checked, so this set is not a change and leaves Work unchecked:
            // only a change is passed on to subfolders.
            inbox.IsChecked = true;
            Assert.False(work.IsChecked);
            Assert.True(_f.Manager.Root.HasCheckedChildren(_f.Manager.Root.ChildNodes));

            Assert.False(_f.Manager.Root.HasSelectedRule(_f.Manager.Root.ChildNodes));
            inbox.SyncRule = SyncRule.USBInc();
            // Two separately built USBInc rules compare equal, so SyncRule equality goes by value.
            Assert.Equal(SyncRule.USBInc(), work.SyncRule);
            work.SyncRule = SyncRule.PCRepl();
            // Inbox already has USBInc, so Work keeps its own PCRepl rule; the Both rule on the
            // next line is a change and does replace it.
            inbox.SyncRule = SyncRule.USBInc();
            Assert.Equal("Replace PC", work.SyncRule.ToString());
            inbox.SyncRule = SyncRule.Both();
            Assert.Equal("Bi-directional sync", work.SyncRule.ToString());
            Assert.True(_f.Manager.Root.HasSelectedRule(_f.Manager.Root.ChildNodes));
            Assert.True(_f.Manager.Root.CreateOnUSBIfNull);
            // Compares SyncRule with null through == and !=, both for a null variable and for a
            // rule that is set.
            SyncRule unset = null;
            Assert.True(unset == null);
            Assert.True(work.SyncRule != null);
        }

        [Fact]
        public void FullCountsSkipUnreadSides()
        {
            // The backup lists Inbox with no subfolders, so only Inbox is found on the USB side.
            _f.WriteBackup("b", "<Folder Name=\"Inbox\" DefaultItemType=\"0\" />");
            _f.Manager.LoadBackupInTree("b");

            // Inbox, present but empty, counts 0; Work, Contacts and the root all report -1. The
            // PC count of 11 comes from the fixture's folders.
            Assert.Equal(0, _f.Node("Inbox").FullCountUSB);
            Assert.Equal(-1, _f.Node("Inbox", "Work").FullCountUSB);
            Assert.Equal(-1, _f.Manager.Root.FullCountUSB);
            Assert.Equal(-1, _f.Node("Contacts").FullCountUSB);
            Assert.Equal(11, _f.Manager.Root.FullCountPC);
            Assert.Equal("", _f.Node("Inbox").FullSizeStringUsb);
        }

        /// <summary>
        /// Takes column names and values in alternating pairs and turns them into a one-row
        /// recordset. The name it gets is added to taken, so a later call with the same data sees
        /// it as used; an odd number of arguments throws at i + 1.
        /// </summary>
        private static string Name(Dictionary<string, OutlookItem> taken, params object[] columnsAndValues)
        {
            List<string> columns = new List<string>();
            List<object> row = new List<object>();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                columns.Add((string)columnsAndValues[i]);
                row.Add(columnsAndValues[i + 1]);
            }
            ADODB.Recordset set = new ADODB.Recordset(columns, new[] { row.ToArray() });
            OutlookItem item = new OutlookItem(set, "store");
            string name = item.GetName(set, taken);
            taken.Add(name, item);
            return name;
        }

        [Fact]
        public void ItemNamesFollowTheKindAndAreNumberedWhenTaken()
        {
            Dictionary<string, OutlookItem> taken = new Dictionary<string, OutlookItem>();
            DateTime received = new DateTime(2026, 1, 5, 10, 0, 0);
            object[] mail = { "EntryID", "1", "MessageClass", "IPM.Note", "ReceivedTime", received, "To", "ann@example.org", "SenderEmailAddress", "bob@example.org", "Subject", "Hi" };

            // A mail name is m_, the received time, the To address and the sender, joined by
            // underscores; the subject is left out. Each repeat of the same name gets 2, then 3,
            // appended.
            Assert.Equal("m_2026-01-05-10-00-00_ann@example.org_bob@example.org", Name(taken, mail));
            Assert.Equal("m_2026-01-05-10-00-00_ann@example.org_bob@example.org2", Name(taken, mail));
            Assert.Equal("m_2026-01-05-10-00-00_ann@example.org_bob@example.org3", Name(taken, mail));
            // For a contact, the display name loses its space and punctuation.
            Assert.Equal("c_AnnSmith", Name(taken, "EntryID", "2", "MessageClass", "IPM.Contact", "DisplayName", "Ann Smith!"));
            // Null fields become empty parts, which leaves only the separators.
            Assert.Equal("m___", Name(taken, "EntryID", "3", "MessageClass", "IPM.Note", "ReceivedTime", DBNull.Value, "To", DBNull.Value, "SenderEmailAddress", DBNull.Value, "Subject", DBNull.Value));
            // A task whose start date can't be read is named unknown, and so is the SMIME message
            // class, which makes the second one unknown2.
            Assert.Equal("unknown", Name(taken, "EntryID", "4", "MessageClass", "IPM.Task", "StartDate", "not a date", "DueDate", DBNull.Value, "Subject", "x"));
            Assert.Equal("unknown2", Name(taken, "EntryID", "5", "MessageClass", "IPM.Note.SMIME", "EntryID2", 0));
            // A task name is t_, the start date, the empty due date and the subject.
            Assert.Equal("t_2026-01-05-10-00-00__Taxes", Name(taken, "EntryID", "6", "MessageClass", "IPM.Task", "StartDate", received, "DueDate", DBNull.Value, "Subject", "Taxes"));
        }
    }
}
