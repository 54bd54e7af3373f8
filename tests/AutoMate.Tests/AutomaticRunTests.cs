/*
 * Checks when the add-in runs its rules without being asked: at start, on new mail, while paused,
 * and only once the window is minimized. Each test takes a host from HostWithNewsRule, which is
 * built but not started, so its options and its single rule are stored before Start reads them.
 * The test then starts the host, adds mail and compares folder subjects.
 */
using System;
using Interop.Outlook;
using Xunit;

namespace AutoMate.Tests
{
    [Collection("db")]
    public class AutomaticRunTests
    {
        /// <summary>A host, not yet started, with an active rule that files mail from Ann.</summary>
        static TestHost HostWithNewsRule(Action<Options> options)
        {
            // TestHost(false) defers start; progress display is turned off before the caller's own
            // option changes are applied.
            TestHost host = new TestHost(false);
            host.SetOptions(o => { o.DisplayProgress = false; options(o); });
            host.Rule("News", 0, r =>
            {
                r.FromAddress = "ann@x.com";
                r.MoveAction = true;
                r.EntryIDMove = host.Folder("Newsletters").EntryID;
                r.StoreIDMove = host.Store.StoreID;
            });
            return host;
        }

        [Fact]
        public void StartRunsAllActiveRules()
        {
            using (TestHost host = HostWithNewsRule(o => o.OnStartRunAll = true))
            {
                host.Mail("Inbox", "Ann", "before start");
                host.Start();
                Assert.Equal(new[] { "before start" }, host.Subjects("Newsletters"));
            }
        }

        [Fact]
        public void NewItemRunsTheFolderRules()
        {
            using (TestHost host = HostWithNewsRule(o => o.OnStartRunAll = false))
            {
                host.Start();
                // Mail in Sent Items is left alone, and Bob's Inbox message does not match, so
                // only "arrived" is filed.
                host.Mail("Sent Items", "Ann", "sent");
                host.Mail("Inbox", "Ann", "arrived");
                host.Mail("Inbox", "Bob", "other");
                Assert.Equal(new[] { "arrived" }, host.Subjects("Newsletters"));
                Assert.Equal(new[] { "other" }, host.Subjects("Inbox"));
            }
        }

        [Fact]
        public void ManualOnlyLeavesNewItems()
        {
            using (TestHost host = HostWithNewsRule(o => o.ManualRules = true))
            {
                host.Start();
                host.Mail("Inbox", "Ann", "arrived");
                Assert.Equal(new[] { "arrived" }, host.Subjects("Inbox"));
            }
        }

        [Fact]
        public void PausedAtStartUntilResumed()
        {
            using (TestHost host = HostWithNewsRule(o => o.OnStartPause = true))
            {
                host.Mail("Inbox", "Ann", "before start");
                host.Start();
                host.Mail("Inbox", "Ann", "while paused");
                Assert.Empty(host.Subjects("Newsletters"));
                // The pause button resumes here; after that, all three messages, including the two
                // that arrived earlier, end up in Newsletters.
                host.Module.btnPause.PerformClick();
                host.Mail("Inbox", "Ann", "resumed");
                Assert.Equal(new[] { "before start", "while paused", "resumed" }, host.Subjects("Newsletters"));
            }
        }

        [Fact]
        public void RunMinimizedWaitsForTheMinimizedWindow()
        {
            using (TestHost host = HostWithNewsRule(o => { o.OnStartRunAll = false; o.RunMinimized = true; }))
            {
                host.Start();
                host.Mail("Inbox", "Ann", "shown");
                Assert.Empty(host.Subjects("Newsletters"));
                // Nothing is filed until the explorer window is minimized; once it is, the earlier
                // message is filed along with the new one.
                host.Explorer.State = OlWindowState.olMinimized;
                host.Mail("Inbox", "Ann", "minimized");
                Assert.Equal(new[] { "shown", "minimized" }, host.Subjects("Newsletters"));
            }
        }
    }
}
