/*
 * Runs the v2-to-v3 rule converter's form against a v2 database written with SQLite and a v3
 * database copied from a template, then reads the converted rules through the Rules class. The
 * constructor gives each test its own application-data folder by pointing XDG_CONFIG_HOME at a new
 * temporary directory, and the converter's default paths fall under it. MakeV2 creates the v2
 * file. Call and RuleList reach the form's private handlers and list by reflection, and message
 * boxes are captured instead of shown.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DBUpgrade;
using Xunit;

namespace AutoMate.Tests
{
    [Collection("db")]
    public class DBUpgradeTests
    {
        readonly string _appData;

        public DBUpgradeTests()
        {
            // A fresh GUID per test keeps one test's databases out of another's way.
            _appData = Path.Combine(Path.GetTempPath(), "dbupgrade-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _appData);
            // The test host's folder holds no template to copy: the v3 database is laid down first.
            string v3 = Path.Combine(_appData, "Quaroro Software", "Auto-Mate Std 3.0");
            Directory.CreateDirectory(v3);
            // The template _auto-mate.db3 in the test output folder becomes the v3 auto-mate.db3
            // that the conversion writes into.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_auto-mate.db3"), Path.Combine(v3, "auto-mate.db3"));
        }

        /// <summary>Writes a v2 database, as the Jet stand-in reads it, at the default v2 place.</summary>
        string MakeV2(params string[] inserts)
        {
            string dir = Path.Combine(_appData, "Quaroro Software", "Auto-Mate");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "am.mdb");
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                // Builds the v2 Rules table and appends the inserts, joined by semicolons, all in
                // one command; with no inserts only the empty table is made.
                cmd.CommandText = "CREATE TABLE [Rules] ([RuleID] INTEGER PRIMARY KEY, [RuleName] TEXT, [FromAddress] TEXT, [ToAddress] TEXT, " +
                    "[CcAddress] TEXT, [Subject] TEXT, [Importance] SMALLINT, [Status] SMALLINT, [FlagStatus] SMALLINT, [MsgAgeID] SMALLINT, " +
                    "[SrcEntryID] TEXT, [SrcStoreID] TEXT, [DstEntryID] TEXT, [DstStoreID] TEXT, [Active] BIT, [SortID] SMALLINT, [LastVerb] INT, [Message] TEXT);" +
                    string.Join(";", inserts);
                cmd.ExecuteNonQuery();
            }
            return file;
        }

        static string[] Call(frmMain form, string handler)
        {
            MethodInfo method = typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Handlers are private, so each is found by name and invoked with the form as sender.
            // The returned array holds the texts of message boxes shown during the call and is
            // empty when none appeared.
            return MessageBoxes.Closed(() => method.Invoke(form, new object[] { form, EventArgs.Empty })).ToArray();
        }

        static ListView RuleList(frmMain form)
        {
            // lstRules is a private field, read by reflection to see the per-rule result rows.
            return (ListView)typeof(frmMain).GetField("lstRules", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ConvertsEveryV2RuleIntoTheV3Database()
        {
            // Rule 1 has a padded From list with an empty entry and no destination. Rule 2 is
            // inactive and has a destination folder, a trailing semicolon in To, a verb code and a
            // message.
            MakeV2(
                "INSERT INTO Rules VALUES (1, 'News', ' a@x.com;;b@x.com; ', '', '', 'Weekly', 3, 2, 0, 13, 'SRC', 'ST', NULL, NULL, 1, 1, 0, NULL)",
                "INSERT INTO Rules VALUES (2, 'Old', '', 'boss@x.com;', '', NULL, 2, 1, 0, 8, NULL, NULL, 'DST', 'ST2', 0, 2, 102, 'report')");
            using (frmMain form = new frmMain())
            {
                // Load and Convert both finish without any message box.
                Assert.Empty(Call(form, "frmMain_Load"));
                Assert.Empty(Call(form, "btnConvert_Click"));
                Assert.Equal(2, RuleList(form).Items.Count);
                // Each v2 rule gets a result row, and its second column carries the outcome.
                Assert.Equal("Conversion successful", RuleList(form).Items[1].SubItems[1].Text);
            }

            Rules r = new Rules();
            r.Query.AddOrderBy("SortID", MyGeneration.dOOdads.sqlite.WhereParameter.Dir.ASC);
            Assert.True(r.Query.Load());
            Assert.Equal("News", r.RuleName);
            Assert.Equal(0, r.RuleType);
            Assert.Equal("a@x.com;b@x.com", r.FromAddress);
            Assert.Equal("SRC", r.SrcEntryID);
            // Without a destination, the rule converts with no move action; rule 2's destination
            // becomes its move target, with MoveAction set.
            Assert.False(r.MoveAction);
            Assert.True(r.Active);
            r.MoveNext();
            Assert.Equal("Old", r.RuleName);
            // Rule 2's MsgAgeID of 8 gives RuleType 5 and is kept, while rule 1 came out as
            // RuleType 0.
            Assert.Equal(5, r.RuleType);
            Assert.Equal(8, r.MsgAgeID);
            Assert.True(r.MoveAction);
            Assert.Equal("DST", r.EntryIDMove);
            Assert.Equal("ST2", r.StoreIDMove);
            Assert.Equal("boss@x.com", r.ToAddress);
            Assert.Equal(102, r.LastVerb);
            Assert.Equal("report", r.Message);
            Assert.False(r.Active);
        }

        [Fact]
        public void SaysWhenTheV2DatabaseIsMissingOrHasNoRules()
        {
            using (frmMain form = new frmMain())
            {
                Assert.Empty(Call(form, "frmMain_Load"));
                // With no v2 file at the default place, the converter reports it and converts
                // nothing.
                Assert.Equal(new[] { "V2.x Database not found. Please check path." }, Call(form, "btnConvert_Click"));

                // Pointing the path box at a v2 file whose Rules table is empty gives the no-rules
                // message and no result rows.
                form.Controls.Find("txtDBv2", true)[0].Text = MakeV2();
                Assert.Equal(new[] { "No Rules Found!" }, Call(form, "btnConvert_Click"));
                Assert.Empty(RuleList(form).Items);
            }
        }
    }
}
