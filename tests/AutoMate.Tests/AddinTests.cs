using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MyGeneration.dOOdads.sqlite;
using Xunit;

namespace AutoMate.Tests
{
    [Collection("db")]
    public class AddinTests
    {
        [Fact]
        public void StartOpensDatabaseAndSessionsAndShutdownStopsTheLogger()
        {
            TestHost host = new TestHost();
            Assert.True(File.Exists(Path.Combine(host.DataFolder, "auto-mate.db3")));
            Assert.Equal(EZLogger.State.Running, host.Module.Logger.LoggerState);
            Assert.True(host.Module.Options.OnStartRunAll);
            Assert.Equal("Inbox", host.Module.InboxFolder.Name);
            Assert.Equal("11", host.Module.OLVersion);
            Assert.Equal("Contacts", host.Module.ActiveRDOSession.AddressBook.AddressLists(false)[1].Name);
            host.Dispose();
            Assert.Equal(EZLogger.State.Stopped, host.Module.Logger.LoggerState);
            Assert.Contains("Add-in started", File.ReadAllText(Path.Combine(host.DataFolder, "auto-mate.log")));
        }
    
        static List<string> SavedRules()
        {
            Rules r = new Rules();
            r.Query.AddOrderBy("SortID", WhereParameter.Dir.ASC);
            List<string> list = new List<string>();
            if (r.Query.Load())
                do list.Add(r.RuleName + (r.Active ? "+" : "-")); while (r.MoveNext());
            return list;
        }

        [Fact]
        public void RuleManagerListsOrdersChecksDuplicatesAndDeletes()
        {
            using (TestHost host = new TestHost())
            {
                host.Rule("A", 0, r => { r.SortID = 1; r.Active = false; });
                host.Rule("B", 5, r => r.SortID = 2);
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, dlg =>
                {
                    ListView list = Dialogs.Get<ListView>(dlg, "lstRules");
                    Assert.Equal("Auto-Mate Rule Manager - 2 rules (1 active)", dlg.Text);
                    Assert.Equal(new[] { "A", "Inbox", "Inbox" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
                    Assert.Equal("Message Age", list.Items[1].SubItems[1].Text);

                    Dialogs.Select(list, 1);
                    Dialogs.Click(dlg, "btnUp_Click");
                    Dialogs.Click(dlg, "btnAll_Click");
                    Dialogs.Click(dlg, "btnApply_Click");
                    Assert.Equal(new[] { "B+", "A+" }, SavedRules());

                    Dialogs.Click(dlg, "btnNone_Click");
                    Dialogs.Select(list, 0);
                    Dialogs.Click(dlg, "btnDown_Click");
                    Dialogs.Click(dlg, "btnApply_Click");
                    Assert.Equal(new[] { "A-", "B-" }, SavedRules());

                    Dialogs.Select(list, 0);
                    Dialogs.Click(dlg, "btnDuplicate_Click");
                    Assert.Equal(3, list.Items.Count);

                    Dialogs.Select(list, 1);
                    Assert.Equal(new[] { "Are you sure you wish to delete the selected rules?" },
                        MessageBoxes.Closed(() => Dialogs.Click(dlg, "btnDelete_Click"), DialogResult.Yes));
                    Assert.Equal(2, list.Items.Count);
                    Dialogs.Click(dlg, "btnOK_Click");
                });
                Assert.Equal(2, SavedRules().Count);
            }
        }
    }
}
