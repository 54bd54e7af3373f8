/*
 * Drives the add-in's module and its dialogs end to end against a TestHost, then checks the
 * results through the rules database and the host's folders. Each test builds rules or mail
 * through the host and opens a dialog with Dialogs.Answer from a module button. It then works the
 * dialog's controls, or fires its private handlers by name, while the dialog is open. Afterwards
 * it reads the stored rules back, mostly through SavedRules in SortID order. All tests share the
 * "db" collection, so xUnit runs them one after another rather than in parallel.
 */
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
            // A TestHost built with no argument starts the add-in at once, unlike TestHost(false),
            // so the database file, logger and sessions already exist on the next lines.
            TestHost host = new TestHost();
            Assert.True(File.Exists(Path.Combine(host.DataFolder, "auto-mate.db3")));
            // Right after start the logger is Running, and the default options have OnStartRunAll
            // set.
            Assert.Equal(EZLogger.State.Running, host.Module.Logger.LoggerState);
            Assert.True(host.Module.Options.OnStartRunAll);
            Assert.Equal("Inbox", host.Module.InboxFolder.Name);
            Assert.Equal("11", host.Module.OLVersion);
            // The list at index 1 of AddressLists(false) is expected to be named Contacts.
            Assert.Equal("Contacts", host.Module.ActiveRDOSession.AddressBook.AddressLists(false)[1].Name);
            // Dispose is called directly, not through a using block, because the module is still
            // read afterwards to see the logger Stopped and the start entry in the log file.
            host.Dispose();
            Assert.Equal(EZLogger.State.Stopped, host.Module.Logger.LoggerState);
            Assert.Contains("Add-in started", File.ReadAllText(Path.Combine(host.DataFolder, "auto-mate.log")));
        }
    
        /// <summary>
        /// Reads every stored rule in ascending SortID order and returns the name plus "+" when
        /// Active or "-" when not; for example, A inactive with SortID 1 and B active with SortID 2
        /// give ["A-", "B+"]. Load returns false when there are no rows, leaving the list empty.
        /// Otherwise the first row is already current, so the do-while reads it before MoveNext
        /// advances.
        /// </summary>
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
                // A gets SortID 1 and is made inactive, and B gets SortID 2; the title checked
                // below counts one active rule, so B starts active.
                host.Rule("A", 0, r => { r.SortID = 1; r.Active = false; });
                host.Rule("B", 5, r => r.SortID = 2);
                // PerformClick opens the manager modally, and Dialogs.Answer runs the lambda
                // against the shown dialog, so every step inside happens while it is open.
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, dlg =>
                {
                    ListView list = Dialogs.Get<ListView>(dlg, "lstRules");
                    Assert.Equal("Auto-Mate Rule Manager - 2 rules (1 active)", dlg.Text);
                    Assert.Equal(new[] { "A", "Inbox", "Inbox" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
                    // B, built with 5 as the second argument, shows "Message Age" in the second
                    // column, where A shows "Inbox".
                    Assert.Equal("Message Age", list.Items[1].SubItems[1].Text);

                    // Trace: B in row 1 moves up to row 0, All checks both rows, and Apply writes
                    // the order and the checks, giving ["B+", "A+"].
                    Dialogs.Select(list, 1);
                    Dialogs.Click(dlg, "btnUp_Click");
                    Dialogs.Click(dlg, "btnAll_Click");
                    Dialogs.Click(dlg, "btnApply_Click");
                    Assert.Equal(new[] { "B+", "A+" }, SavedRules());

                    // None clears both checks, then B, now in row 0, moves back down, so the saved
                    // state becomes ["A-", "B-"].
                    Dialogs.Click(dlg, "btnNone_Click");
                    Dialogs.Select(list, 0);
                    Dialogs.Click(dlg, "btnDown_Click");
                    Dialogs.Click(dlg, "btnApply_Click");
                    Assert.Equal(new[] { "A-", "B-" }, SavedRules());

                    Dialogs.Select(list, 0);
                    // Each row's Tag holds the rule's key as a long; the key is kept so that A's
                    // database row can be loaded after duplicating.
                    long original = (long)list.Items[0].Tag;
                    // Duplicate adds a third row, while the original row under that key keeps the
                    // name A.
                    Dialogs.Click(dlg, "btnDuplicate_Click");
                    Assert.Equal(3, list.Items.Count);
                    Rules copied = new Rules();
                    copied.LoadByPrimaryKey(original);
                    Assert.Equal("A", copied.RuleName);

                    Dialogs.Select(list, 1);
                    // MessageBoxes.Closed runs the action, answers each box with Yes and returns
                    // the box texts; exactly one confirmation is expected before the selected row
                    // is removed.
                    Assert.Equal(new[] { "Are you sure you wish to delete the selected rules?" },
                        MessageBoxes.Closed(() => Dialogs.Click(dlg, "btnDelete_Click"), DialogResult.Yes));
                    Assert.Equal(2, list.Items.Count);
                    Dialogs.Click(dlg, "btnOK_Click");
                });
                // After OK the database also holds two rules, matching the list after the
                // duplicate and the delete.
                Assert.Equal(2, SavedRules().Count);
            }
        }
    
        [Fact]
        public void RuleManagerModifyKeepsPendingChangesAndTheRowsCheckAndIgnoresAClosedDialog()
        {
            using (TestHost host = new TestHost())
            {
                // A (SortID 1, inactive) and B (SortID 2) start in that order.
                host.Rule("A", 0, r => { r.SortID = 1; r.Active = false; });
                host.Rule("B", 0, r => r.SortID = 2);
                string[] shown = null;
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, mgr =>
                {
                    ListView list = Dialogs.Get<ListView>(mgr, "lstRules");
                    Dialogs.Select(list, 1);
                    // The click handler is fired with B selected, before the selection moves to A.
                    Dialogs.Click(mgr, "lstRules_Click");
                    // A chosen with the keyboard, moved down, then opened from the menu; its
                    // dialog is closed with the window's close button after a rename.
                    Dialogs.Select(list, 0);
                    Dialogs.Click(mgr, "btnDown_Click");
                    // The properties dialog is left without Add/Update, so the rename to "Renamed"
                    // must reach neither the list nor the database.
                    Dialogs.Answer<DlgRuleProperties>(() => Dialogs.Click(mgr, "mnuModify_Click"), dlg => Dialogs.Type(dlg, "txtRuleName", "Renamed"));
                    // Row 1 is read before OK, while the manager is still open: A was moved there
                    // by Down and is still named A and still unchecked.
                    shown = new[] { list.Items[1].Text, list.Items[1].Checked.ToString() };
                    Dialogs.Click(mgr, "btnOK_Click");
                });
                Assert.Equal(new[] { "A", "False" }, shown);
                // OK saves the move and both checks as they stood: B active first, A inactive
                // second.
                Assert.Equal(new[] { "B+", "A-" }, SavedRules());
            }
        }

        [Fact]
        public void RuleManagerKeepsTheSortIdOrderPastSixteenRulesUntilAHeaderIsClicked()
        {
            using (TestHost host = new TestHost())
            {
                // Makes Ra through Rt with falling SortIDs: i = 0 gives Ra with SortID 20, and i =
                // 19 gives Rt with SortID 1.
                for (int i = 0; i < 20; i++)
                {
                    // The value is copied into a local inside the loop, so each lambda captures
                    // its own value rather than the shared loop variable.
                    int sort = 20 - i;
                    host.Rule("R" + (char)('a' + i), 0, r => r.SortID = sort);
                }
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, dlg =>
                {
                    ListView list = Dialogs.Get<ListView>(dlg, "lstRules");
                    // Rows follow SortID, not name, across all 20 rows: row 0 is Rt (SortID 1) and
                    // row 19 is Ra.
                    for (int i = 0; i < 20; i++)
                        Assert.Equal("R" + (char)('t' - i), list.Items[i].Text);
                    // The private header handler is invoked by reflection with column 0, which
                    // re-sorts the rows by that column. Apply then stores the new order, with Ra
                    // first and Rt last, all active.
                    typeof(DlgRuleManager).GetMethod("lstRules_ColumnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(dlg, new object[] { list, new ColumnClickEventArgs(0) });
                    Dialogs.Click(dlg, "btnApply_Click");
                });
                Assert.Equal("Ra+", SavedRules()[0]);
                Assert.Equal("Rt+", SavedRules()[19]);
            }
        }

        [Fact]
        public void NewRuleFromTheDialogsAndEmptyRulePromptOnce()
        {
            using (TestHost host = new TestHost())
            {
                // Clears the stored WarnEmptyRule value under the current user's registry key so
                // the empty-rule prompt starts enabled; passing false stops DeleteValue from
                // throwing when the value is absent.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Quaroro Software\\Auto-Mate Std 3.0").DeleteValue("WarnEmptyRule", false);
                // This EntryID is what Dialogs.PickFolder chooses each time a folder dialog opens.
                string newsletters = host.Folder("Newsletters").EntryID;
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, mgr =>
                {
                    Dialogs.Answer<DlgRuleProperties>(() => Dialogs.Click(mgr, "btnNew_Click"), dlg =>
                    {
                        Dialogs.Type(dlg, "txtRuleName", "News");
                        Dialogs.Tab(dlg, 1);
                        Dialogs.Answer<Form>(() => Dialogs.Click(dlg, "btnFrom_Click"), book =>
                        {
                            ((CheckedListBox)book.Controls[0]).SetItemChecked(0, true);
                            book.AcceptButton.PerformClick();
                        }, "Choose a Contact");
                        Dialogs.Get<TextBox>(dlg, "txtFrom").Focus();
                        // The subject with embedded quotes is stored exactly as typed, as the
                        // check on rule.Subject below shows.
                        Dialogs.Type(dlg, "txtSubject", "\"weekly news\" letter");
                        // The categories dialog adds "Reading" as a new category, and the rule is
                        // saved with it.
                        Dialogs.Answer<DlgCategories>(() => Dialogs.Click(dlg, "btnCategory_Click"), cat =>
                        {
                            Dialogs.Get<TextBox>(cat, "txtNew").Text = "Reading";
                            Dialogs.Click(cat, "btnAdd_Click");
                            Dialogs.Click(cat, "btnOK_Click");
                        });
                        Dialogs.Tab(dlg, 2);
                        Dialogs.Check(dlg, "chkMoveTo", true);
                        Dialogs.PickFolder(() => Dialogs.Click(dlg, "btnMoveFolder_Click"), newsletters);
                        Assert.Equal("Newsletters", Dialogs.Get<TextBox>(dlg, "txtMoveFolder").Text);
                        // Add/Update saves the News rule and closes the properties dialog.
                        Dialogs.Click(dlg, "btnAddUpdate_Click");
                    });

                    // A rule with an action and no condition acts on every message: the prompt
                    // comes once, then "don't show again" holds.
                    for (int i = 0; i < 2; i++)
                    {
                        // Set from the timer tick; it must be true on the first pass and false on
                        // the second.
                        bool prompted = false;
                        Dialogs.Answer<DlgRuleProperties>(() => Dialogs.Click(mgr, "btnNew_Click"), dlg =>
                        {
                            Dialogs.Type(dlg, "txtRuleName", "All " + i);
                            Dialogs.Tab(dlg, 2);
                            Dialogs.Check(dlg, "chkMoveTo", true);
                            Dialogs.PickFolder(() => Dialogs.Click(dlg, "btnMoveFolder_Click"), newsletters);
                            // btnAddUpdate_Click shows the prompt modally and does not return
                            // until it closes. A 300 ms timer, whose ticks still run inside that
                            // modal loop, therefore looks for a visible DlgCustomPrompt and
                            // answers it.
                            Timer answer = new Timer { Interval = 300 };
                            answer.Tick += delegate
                            {
                                foreach (Form f in Application.OpenForms)
                                {
                                    if (f is DlgCustomPrompt && f.Visible)
                                    {
                                        // Stopping first keeps a later tick from answering a
                                        // second time.
                                        answer.Stop();
                                        prompted = true;
                                        // Ticking chkDisable turns the prompt off, which is why
                                        // the second pass sees no prompt.
                                        Dialogs.Get<CheckBox>(f, "chkDisable").Checked = true;
                                        Dialogs.Click(f, "btnOK_Click");
                                        return;
                                    }
                                }
                            };
                            answer.Start();
                            Dialogs.Click(dlg, "btnAddUpdate_Click");
                            // Disposed whether or not it fired; on the second pass no prompt
                            // appears, so the timer is still running at this point.
                            answer.Dispose();
                        });
                        Assert.Equal(i == 0, prompted);
                    }
                    Dialogs.Click(mgr, "btnOK_Click");
                });

                Rules rule = new Rules();
                rule.Where.RuleName.Value = "News";
                Assert.True(rule.Query.Load());
                Assert.Equal("news@x.com", rule.FromAddress);
                Assert.Equal("\"weekly news\" letter", rule.Subject);
                Assert.Equal("Reading", rule.Category);
                Assert.True(rule.MoveAction);
                Assert.Equal(newsletters, rule.EntryIDMove);
                Assert.Equal(0, rule.RuleType);
                // News plus the two "All" rules make three.
                Assert.Equal(3, SavedRules().Count);
            }
        }
    
        [Fact]
        public void PreviewListsAndRunMovesCopiesAndAlerts()
        {
            using (TestHost host = new TestHost())
            {
                host.Mail("Inbox", "Ann News", "Weekly");
                host.Mail("Inbox", "Carol", "Lunch?");
                // One rule with three actions: a move to Newsletters, a copy to Reports and an
                // alert with its own text. Each folder action sets both the folder EntryID and the
                // store ID.
                host.Rule("News", 0, r =>
                {
                    r.FromAddress = "ann.news@x.com";
                    r.MoveAction = true;
                    r.EntryIDMove = host.Folder("Newsletters").EntryID;
                    r.StoreIDMove = host.Store.StoreID;
                    r.CopyAction = true;
                    r.EntryIDCopy = host.Folder("Reports").EntryID;
                    r.StoreIDCopy = host.Store.StoreID;
                    r.AlertAction = true;
                    r.AlertMessage = "News filed";
                });
                Dialogs.Answer<DlgRuleManager>(host.Module.btnRuleManager.PerformClick, mgr =>
                {
                    Dialogs.Select(Dialogs.Get<ListView>(mgr, "lstRules"), 0);
                    Dialogs.Answer<DlgPreview>(() => Dialogs.Click(mgr, "btnPreview_Click"), preview =>
                    {
                        ListView items = Dialogs.Get<ListView>(preview, "lstItems");
                        // Preview lists only the matching message, with sender, recipient and
                        // subject columns, and moves nothing, as the Inbox check after it
                        // confirms.
                        Assert.Equal(1, items.Items.Count);
                        Assert.Equal(new[] { "ann.news@x.com", "me@x.com", "Weekly" },
                            new[] { items.Items[0].Text, items.Items[0].SubItems[1].Text, items.Items[0].SubItems[2].Text });
                    });
                    Assert.Equal(new[] { "Weekly", "Lunch?" }, host.Subjects("Inbox"));

                    // When the Run click returns, RulesExecuting is already false: the run has
                    // finished.
                    Dialogs.Click(mgr, "btnRun_Click");
                    Assert.False(host.Module.RulesExecuting);
                    Dialogs.Click(mgr, "btnOK_Click");
                });
                // Weekly left the Inbox for Newsletters and a copy went to Reports, while Lunch?
                // stays.
                Assert.Equal(new[] { "Lunch?" }, host.Subjects("Inbox"));
                Assert.Equal(new[] { "Weekly" }, host.Subjects("Newsletters"));
                Assert.Equal(new[] { "Weekly" }, host.Subjects("Reports"));
                PopupNotifier.PopupNotifier pop = null;
                // The alert is a PopupNotifier form. The last one found in Application.OpenForms
                // is kept; its title is the rule name and its body is the alert text.
                foreach (Form f in Application.OpenForms)
                    pop = f as PopupNotifier.PopupNotifier ?? pop;
                Assert.Equal("News", pop.TitleText);
                Assert.Equal("News filed", pop.ContentText);
                // Closed so that no popup form stays open after the test.
                pop.Close();
            }
        }

        [Fact]
        public void SmartAddMakesARuleFromTheSelectedMessage()
        {
            using (TestHost host = new TestHost())
            {
                // A read message from Carol in Projects is selected in the host, and Smart Add
                // works from it.
                host.Select(host.Mail("Projects", "Carol", "Lunch?", m => m.UnRead = false));
                // RuleSetAge 4 is the age code the new rule receives as MsgAgeID.
                host.Module.Options.RuleSetAge = 4;
                // Continue on the Smart Add dialog opens the rule dialog, filled from the message.
                Dialogs.Answer<DlgRuleProperties>(() => Dialogs.Answer<DlgSmartAdd>(host.Module.btnSmartAdd.PerformClick, add =>
                {
                    // The Smart Add dialog shows the sender's address and the read state of the
                    // selected message.
                    Assert.Equal("carol@x.com", Dialogs.Get<Label>(add, "lblFrom").Text);
                    Assert.Equal("Read", Dialogs.Get<Label>(add, "lblStatus").Text);
                    Dialogs.Click(add, "btnContinue_Click");
                }), dlg =>
                {
                    // Tab index 2 holds the move action.
                    Dialogs.Tab(dlg, 2);
                    Dialogs.Check(dlg, "chkMoveTo", true);
                    Dialogs.PickFolder(() => Dialogs.Click(dlg, "btnMoveFolder_Click"), host.Folder("Newsletters").EntryID);
                    Dialogs.Click(dlg, "btnAddUpdate_Click");
                });
                Rules rule = new Rules();
                Assert.True(rule.LoadAll());
                // The rule is named after the message subject, filters on its sender, and is of
                // type 5 with age code 4.
                Assert.Equal("Lunch?", rule.RuleName);
                Assert.Equal("carol@x.com", rule.FromAddress);
                Assert.Equal(5, rule.RuleType);
                Assert.Equal(4, rule.MsgAgeID);
                Assert.Equal(host.Folder("Newsletters").EntryID, rule.EntryIDMove);
            }
        }

        /// <summary>
        /// Clicks the wizard control's inner _next button to advance one page; on the last page
        /// this finishes the wizard and shows its closing message.
        /// </summary>
        static void Next(DlgSetupWizard wizard)
        {
            Dialogs.Get<Button>(Dialogs.Get<Gui.Wizard.Wizard>(wizard, "wizard"), "_next").PerformClick();
        }

        [Fact]
        public void SetupWizardMakesFoldersAndRulesByAgeAndByPerson()
        {
            using (TestHost host = new TestHost())
            {
                string projects = host.Folder("Projects").EntryID;
                Dialogs.Answer<DlgSetupWizard>(host.Module.btnSetupWizard.PerformClick, wizard =>
                {
                    // The first page is left at its default, which builds rules by age.
                    Next(wizard);
                    CheckedListBox ages = Dialogs.Get<CheckedListBox>(wizard, "lstTime");
                    // Only the first two age rows keep their state; every row from index 2 on is
                    // unchecked.
                    for (int i = 2; i < ages.Items.Count; i++)
                        ages.SetItemChecked(i, false);
                    Next(wizard);
                    Dialogs.PickFolder(() => Dialogs.Click(wizard, "btnParentFolder_Click"), projects);
                    Next(wizard);
                    // The summary page lists one row per folder and rule to create, here two.
                    Assert.Equal(2, Dialogs.Get<ListView>(wizard, "lstRulesFolders").Items.Count);
                    Assert.Equal(new[] { "Your Folders and Rules have been configured." }, MessageBoxes.Closed(() => Next(wizard)));
                });
                // Under Projects, the existing Reports folder is followed by one new folder per
                // kept age.
                Assert.Equal(new[] { "Reports", "1-Yesterday", "2-Two days Ago" }, host.Folder("Projects").Folders.ConvertAll(f => f.Name));
                Rules rule = new Rules();
                rule.LoadAll();
                // The first rule moves mail from the Inbox into 1-Yesterday. The second (MsgAgeID
                // 6) moves it from 1-Yesterday into 2-Two days Ago, so the rules chain from folder
                // to folder.
                Assert.Equal(new object[] { "1-Yesterday", 5, 5, host.Folder("Inbox").EntryID, host.Folder("Projects").Folders[1].EntryID },
                    new object[] { rule.RuleName, rule.RuleType, rule.MsgAgeID, rule.SrcEntryID, rule.EntryIDMove });
                rule.MoveNext();
                Assert.Equal(new object[] { 6, host.Folder("Projects").Folders[1].EntryID, host.Folder("Projects").Folders[2].EntryID },
                    new object[] { rule.MsgAgeID, rule.SrcEntryID, rule.EntryIDMove });

                Dialogs.Answer<DlgSetupWizard>(host.Module.btnSetupWizard.PerformClick, wizard =>
                {
                    // Second run, by person: address book 0 offers two people, and each becomes a
                    // rule of type 2 keyed on the sender.
                    Dialogs.Get<RadioButton>(wizard, "rbPerson").Checked = true;
                    Next(wizard);
                    Dialogs.Get<ComboBox>(wizard, "cmbAddressBook").SelectedIndex = 0;
                    CheckedListBox people = Dialogs.Get<CheckedListBox>(wizard, "lstPeople");
                    Assert.Equal(2, people.Items.Count);
                    Next(wizard);
                    Dialogs.PickFolder(() => Dialogs.Click(wizard, "btnParentFolder_Click"), projects);
                    Next(wizard);
                    MessageBoxes.Closed(() => Next(wizard));
                });
                Rules people2 = new Rules();
                people2.Where.RuleType.Value = 2;
                people2.Query.Load();
                Assert.Equal(2, people2.RowCount);
                // The person rules hold each sender as it is listed in the book: an address for
                // one and a display name for the other.
                Assert.Equal("news@x.com", people2.FromAddress);
                people2.MoveNext();
                Assert.Equal("Bob Boss", people2.FromAddress);
            }
        }

        [Fact]
        public void SetupWizardByAgeLeavesUncheckedRowsStartsAtTheInboxAndRunsAgain()
        {
            using (TestHost host = new TestHost())
            {
                string projects = host.Folder("Projects").EntryID;
                // The whole wizard runs twice with the same choices, to check how a second run
                // treats folders and rules that already exist.
                for (int run = 0; run < 2; run++)
                {
                    Dialogs.Answer<DlgSetupWizard>(host.Module.btnSetupWizard.PerformClick, wizard =>
                    {
                        Next(wizard);
                        CheckedListBox ages = Dialogs.Get<CheckedListBox>(wizard, "lstTime");
                        // Checks only rows 1 to 3 of the age list.
                        for (int i = 0; i < ages.Items.Count; i++)
                            ages.SetItemChecked(i, i >= 1 && i <= 3);
                        Next(wizard);
                        Dialogs.PickFolder(() => Dialogs.Click(wizard, "btnParentFolder_Click"), projects);
                        Next(wizard);
                        // Unchecking the second summary row drops that age, so the folders made
                        // are 2-Two days Ago and 4-Two Weeks Old.
                        Dialogs.Get<ListView>(wizard, "lstRulesFolders").Items[1].Checked = false;
                        Assert.Equal(new[] { "Your Folders and Rules have been configured." }, MessageBoxes.Closed(() => Next(wizard)));
                    });
                }
                List<MailStore.Folder> made = host.Folder("Projects").Folders;
                // Three folders after two runs: no folder is made twice.
                Assert.Equal(new[] { "Reports", "2-Two days Ago", "4-Two Weeks Old" }, made.ConvertAll(f => f.Name));
                Rules rule = new Rules();
                rule.LoadAll();
                // Four rules, two per run.
                Assert.Equal(4, rule.RowCount);
                // Each run yields the pair Inbox to made[1], then made[1] to made[2]. The chain
                // starts at the Inbox, and the second rule starts from the folder kept before it,
                // skipping the unchecked row. The loop header advances i and the current row
                // together.
                for (int i = 0; i < 4; i++, rule.MoveNext())
                    Assert.Equal(new object[] { i % 2 == 0 ? host.Folder("Inbox").EntryID : made[1].EntryID, made[i % 2 + 1].EntryID },
                        new object[] { rule.SrcEntryID, rule.EntryIDMove });
            }
        }

        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            using (TestHost host = new TestHost())
            {
                // ManualRules starts out false.
                Assert.False(host.Module.Options.ManualRules);
                Dialogs.Answer<DlgOptions>(host.Module.btnOptions.PerformClick, dlg =>
                {
                    Dialogs.Check(dlg, "chkManual", true);
                    // Index 2 in the message-age combo is saved as RuleSetAge 1, so list positions
                    // and stored codes differ.
                    Dialogs.Get<ComboBox>(dlg, "cmbSetMsgAge").SelectedIndex = 2;
                    Dialogs.Click(dlg, "btnOK_Click");
                });
                Assert.True(host.Module.Options.ManualRules);
                Assert.Equal(1, host.Module.Options.RuleSetAge);

                // A stored code that no list item has is kept.
                host.SetOptions(o => o.RuleAddName = 7);
                Dialogs.Answer<DlgOptions>(host.Module.btnOptions.PerformClick, dlg =>
                {
                    Dialogs.Check(dlg, "chkManual", false);
                    Dialogs.Click(dlg, "btnOK_Click");
                });
                Assert.False(host.Module.Options.ManualRules);
                Assert.Equal(7, host.Module.Options.RuleAddName);
            }
        }
    }
}
