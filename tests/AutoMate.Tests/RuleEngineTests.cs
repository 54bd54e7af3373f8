/*
 * Tests the rule engine against an in-memory mail store, with a new started TestHost for each test
 * that is disposed afterwards. Most tests add mails, then call Preview, which saves a rule through
 * the host, runs it in preview mode over one folder and returns the subjects it matched in folder
 * order. The last test runs one rule in preview and then for real, to show that marking read and
 * moving happen only in a real run and that Execute returns false once the rule's source folder no
 * longer exists. The "db" collection matters because every host lays down its own database.
 */
using System;
using System.Collections.Generic;
using MailStore;
using Xunit;

namespace AutoMate.Tests
{
    [Collection("db")]
    public class RuleEngineTests : IDisposable
    {
        /// <summary>
        /// Built per test instance, so each test gets its own store, data folder and connected
        /// add-in.
        /// </summary>
        readonly TestHost _host = new TestHost();

        public void Dispose()
        {
            _host.Dispose();
        }

        /// <summary>The subjects a rule previews over a folder, as the Rule Manager runs it.</summary>
        List<string> Preview(Action<Rules> set, RuleEngine.ScanFolderType scan = RuleEngine.ScanFolderType.reScanFolderInbox, int type = 0)
        {
            // The rule is saved before the engine runs it.
            Rules rule = _host.Rule("r", type, set);
            using (RuleEngine engine = new RuleEngine(_host.Module))
            {
                engine.ScanFolder = scan;
                // True asks for a preview; the last test shows no action is applied in that mode.
                Assert.True(engine.Execute(rule, true));
                return engine.PreviewItems.ConvertAll(p => p.Subject);
            }
        }

        [Fact]
        public void TextClausesOnSubjectMessageHeaderAndCategory()
        {
            _host.Mail("Inbox", "A", "weekly news letter", m => { m.Body = "see the annual report"; m.Headers = "X-Spam: yes"; m.Categories = "Work, Home"; });
            _host.Mail("Inbox", "B", "news", m => m.Categories = "Home");
            _host.Mail("Inbox", "C", "");

            // A quoted phrase must appear as written and every other word must appear too; the
            // next line shows that word order does not matter.
            Assert.Equal(new[] { "weekly news letter" }, Preview(r => r.Subject = "\"weekly news\" letter"));
            Assert.Equal(new[] { "weekly news letter" }, Preview(r => r.Subject = "letter weekly \"news\""));
            // SubjectClause 1 needs any word: "news" matches both mails even though "nothing"
            // matches neither. Clause 2 keeps only the subject without the word, and clause 3 with
            // no text matches only the empty subject.
            Assert.Equal(new[] { "weekly news letter", "news" }, Preview(r => { r.Subject = "news nothing"; r.SubjectClause = 1; }));
            Assert.Equal(new[] { "" }, Preview(r => { r.Subject = "news"; r.SubjectClause = 2; }));
            Assert.Equal(new[] { "" }, Preview(r => r.SubjectClause = 3));
            Assert.Equal(new[] { "weekly news letter" }, Preview(r => r.Message = "\"annual report\""));
            Assert.Equal(new[] { "weekly news letter" }, Preview(r => r.Header = "X-Spam"));
            // "work;home" matches A, which has both categories, but not B, which has only Home;
            // case is ignored.
            Assert.Equal(new[] { "weekly news letter" }, Preview(r => r.Category = "work;home"));
            // CategoryClause 2 with Home leaves only C, the mail with no categories.
            Assert.Equal(new[] { "" }, Preview(r => { r.Category = "Home"; r.CategoryClause = 2; }));
        }

        [Fact]
        public void AddressesAndDirection()
        {
            _host.Mail("Inbox", "Ann", "smtp");
            _host.Mail("Inbox", "Bob", "exchange", m => { m.SenderEmailType = "EX"; m.Recipients.Add(new Recipient { Type = 2, Name = "Cy", Address = "cy@x.com" }); });
            _host.Mail("Sent Items", "Me", "to ann", m => m.Recipients[0].Address = "ann@x.com");

            // The list is split on semicolons and compared without case; the bare name Bob matches
            // the EX sender.
            Assert.Equal(new[] { "smtp", "exchange" }, Preview(r => r.FromAddress = "ANN@x.com;Bob"));
            // Cy is added with recipient type 2 and is matched by CcAddress.
            Assert.Equal(new[] { "exchange" }, Preview(r => r.CcAddress = "cy@x.com"));
            Assert.Empty(Preview(r => r.ToAddress = "ann@x.com"));
            // A type 2 rule matches the sender in the Inbox and the recipients in Sent Items.
            Assert.Equal(new[] { "smtp" }, Preview(r => r.FromAddress = "ann@x.com", RuleEngine.ScanFolderType.reScanFolderInbox, 2));
            Assert.Equal(new[] { "to ann" }, Preview(r => r.FromAddress = "ann@x.com", RuleEngine.ScanFolderType.reScanFolderSentItems, 2));
            // A type 1 rule does not match FromAddress against recipients in Sent Items, unlike
            // type 2 above.
            Assert.Empty(Preview(r => r.FromAddress = "ann@x.com", RuleEngine.ScanFolderType.reScanFolderSentItems, 1));
        }

        [Fact]
        public void MessageAge()
        {
            // Three days and thirty minutes old, so the age setting below separates them.
            _host.Mail("Inbox", "A", "old", m => m.ReceivedTime = DateTime.Now.AddDays(-3));
            _host.Mail("Inbox", "A", "new", m => m.ReceivedTime = DateTime.Now.AddMinutes(-30));

            // MsgAgeID 13, the default a new rule gets, and 14 keep both mails; 6 keeps only the
            // three-day-old one.
            Assert.Equal(new[] { "old", "new" }, Preview(r => r.MsgAgeID = 13));
            Assert.Equal(new[] { "old" }, Preview(r => r.MsgAgeID = 6));
            Assert.Equal(new[] { "old", "new" }, Preview(r => r.MsgAgeID = 14));
        }

        [Fact]
        public void ImportanceStatusFlagVerbAttachmentsAndSize()
        {
            // Only this mail is marked read; "rich" stays unread, so Status 0 matches it and
            // Status 1 matches "plain".
            _host.Mail("Inbox", "A", "plain", m => m.UnRead = false);
            _host.Mail("Inbox", "A", "rich", m =>
            {
                // 300 KB is 307200 bytes, so the 200 size limit below matches this mail and not
                // "plain", whose size is never set.
                m.Importance = 2; m.FlagStatus = 2; m.FlagIcon = 6; m.LastVerb = 102; m.Size = 300 * 1024;
                m.Attachments.Add("a.pdf");
            });

            Assert.Equal(new[] { "rich" }, Preview(r => r.Importance = 2));
            Assert.Equal(new[] { "rich" }, Preview(r => r.Status = 0));
            Assert.Equal(new[] { "plain" }, Preview(r => r.Status = 1));
            // FlagStatus 16 matches the flagged mail, 15 matches neither, and 9 matches the
            // unflagged one.
            Assert.Equal(new[] { "rich" }, Preview(r => r.FlagStatus = 16));
            Assert.Empty(Preview(r => r.FlagStatus = 15));
            Assert.Equal(new[] { "plain" }, Preview(r => r.FlagStatus = 9));
            Assert.Equal(new[] { "rich" }, Preview(r => r.LastVerb = 102));
            // AttachmentStatus 1 matches the mail that has no attachment.
            Assert.Equal(new[] { "plain" }, Preview(r => r.AttachmentStatus = 1));
            Assert.Equal(new[] { "rich" }, Preview(r => { r.MessageSizeEnable = true; r.MessageSize = 200; }));
        }

        [Fact]
        public void ActionsApplyOnlyInARun()
        {
            // The item is kept so its UnRead state can be read after each run.
            Item item = _host.Mail("Inbox", "A", "act");
            Rules rule = _host.Rule("mark and move", 0, r =>
            {
                r.StatusActionEnable = true;
                r.StatusAction = 1;
                r.MoveAction = true;
                // The move target is Reports, under Projects in the same store.
                r.EntryIDMove = _host.Folder("Reports").EntryID;
                r.StoreIDMove = _host.Store.StoreID;
            });
            using (RuleEngine engine = new RuleEngine(_host.Module))
            {
                // The preview finds the mail but leaves it unread and in the Inbox.
                Assert.True(engine.Execute(rule, true));
                Assert.True(item.UnRead);
                Assert.Equal(new[] { "act" }, _host.Subjects("Inbox"));

                // False runs the actions: StatusAction 1 marks the mail read and the move takes it
                // to Reports.
                Assert.True(engine.Execute(rule, false));
                Assert.False(item.UnRead);
                Assert.Empty(_host.Subjects("Inbox"));
                Assert.Equal(new[] { "act" }, _host.Subjects("Reports"));
                Assert.Empty(engine.AlertMessages);

                // A rule whose folder is gone ends the run.
                rule.SrcEntryID = "missing";
                engine.ScanFolder = RuleEngine.ScanFolderType.reScanFolderCustom;
                Assert.False(engine.Execute(rule, false));
            }
        }
    }
}
