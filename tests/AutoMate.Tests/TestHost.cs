/*
 * Builds an in-memory mail store with a Mailbox root, the usual folders, Reports under Projects
 * and a contacts list, then wraps it in an OutlookApplication whose explorer is a TestExplorer.
 * XDG_CONFIG_HOME is pointed at a new temp folder for each host. A started host connects the
 * add-in at once; an unstarted one copies the template database into DataFolder and sets
 * DataDirectory, so SetOptions and Rule can write before Start. Mail, Rule and Select then feed
 * mails, rules and a selection to the add-in, and Dispose disconnects it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Interop.Outlook;
using MailStore;

namespace AutoMate.Tests
{
    /// <summary>
    /// The add-in started on a store in memory, as the host example starts it, with a fresh
    /// application-data folder and so a fresh database made from the template.
    /// </summary>
    class TestHost : IDisposable
    {
        public readonly Store Store = new Store();
        public readonly OutlookApplication App;
        public readonly AddinModule Module = new AddinModule();
        public readonly TestExplorer Explorer = new TestExplorer();
        /// <summary>
        /// The folder under the temp config home where the unstarted host copies the template
        /// database.
        /// </summary>
        public readonly string DataFolder;

        /// <summary>
        /// Without start, the database is laid down from the template first, so rules and options
        /// can be set before Start.
        /// </summary>
        public TestHost(bool start = true)
        {
            // The root is named and given an id before any folder is added beneath it.
            Store.Root.Name = "Mailbox";
            Store.Root.EntryID = Store.NewID();
            foreach (string name in new[] { "Inbox", "Sent Items", "Deleted Items", "Newsletters", "Projects" })
                Store.AddFolder(Store.Root, name);
            // Added after the loop, since it needs Projects to exist already.
            Store.AddFolder(Folder("Projects"), "Reports");
            Store.AddressLists.Add(new AddressList { Name = "Contacts" });
            Store.AddressLists[0].Entries.Add(new Entry { Name = "Ann News", SMTPAddress = "news@x.com" });
            // The second entry is of type EX; the first has no type set.
            Store.AddressLists[0].Entries.Add(new Entry { Name = "Bob Boss", Type = "EX", SMTPAddress = "bob@x.com" });

            string appData = Path.Combine(Path.GetTempPath(), "automate-" + Guid.NewGuid().ToString("N"));
            // This variable is process-wide, so each host replaces the previous one's value.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            DataFolder = Path.Combine(appData, "Quaroro Software", "Auto-Mate Std 3.0");
            App = new OutlookApplication(Store);
            App.Explorer = Explorer;
            if (start)
            {
                Start();
                // Returns before the copy below, so a started host never lays down the database
                // itself.
                return;
            }
            Directory.CreateDirectory(DataFolder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_auto-mate.db3"), Path.Combine(DataFolder, "auto-mate.db3"));
            // Points DataDirectory at the host's folder, as TestDb.Fresh does for its own.
            AppDomain.CurrentDomain.SetData("DataDirectory", DataFolder);
        }

        public void Start()
        {
            Module.OnConnection(App);
        }

        public void SetOptions(Action<Options> set)
        {
            Options options = new Options();
            // Options is read and written as the single row with key 1.
            options.LoadByPrimaryKey(1);
            set(options);
            options.Save();
        }

        public void Dispose()
        {
            Module.OnDisconnection();
        }

        public Folder Folder(string name)
        {
            // Reports is the only folder here that DefaultFolder is not used for; it is the first
            // child of Projects.
            return name == "Reports" ? Folder("Projects").Folders[0] : Store.DefaultFolder(name);
        }

        public Item Mail(string folder, string from, string subject, Action<Item> set = null)
        {
            Item item = new Item { SenderName = from, SenderEmailAddress = from.ToLower().Replace(' ', '.') + "@x.com", Subject = subject };
            // Added before set runs, so set can change it, as the Sent Items mail does through
            // Recipients[0].
            item.Recipients.Add(new Recipient { Type = 1, Name = "Me", Address = "me@x.com" });
            if (set != null)
                set(item);
            // The item joins the store only after set, so it arrives with every field in place.
            Store.Add(Folder(folder), item);
            return item;
        }

        public List<string> Subjects(string folder)
        {
            return Folder(folder).Items.ConvertAll(i => i.Subject);
        }

        public Rules Rule(string name, int type, Action<Rules> set)
        {
            Rules r = new Rules();
            r.AddNew();
            r.RuleName = name;
            r.RuleType = type;
            // Type 1 rules read Sent Items and every other type reads the Inbox; set may still
            // change these.
            r.SrcEntryID = Folder(type == 1 ? "Sent Items" : "Inbox").EntryID;
            r.SrcStoreID = Store.StoreID;
            r.SourceFolder = type == 1 ? "Sent Items" : "Inbox";
            set(r);
            r.Save();
            return r;
        }

        public void Select(params Item[] items)
        {
            // Each item is wrapped as an OutlookMailItem on the app's session, and the explorer
            // builds a new OutlookSelection from this list on every read.
            Explorer.Selected = new List<object>(Array.ConvertAll(items, i => (object)new OutlookMailItem((OutlookNameSpace)App.Session, i)));
        }
    }

    /// <summary>The host window as far as the add-in asks it: the selection and its state.</summary>
    class TestExplorer : Explorer
    {
        public List<object> Selected = new List<object>();
        public OlWindowState State = OlWindowState.olNormalWindow;

        public Selection Selection { get { return new OutlookSelection(Selected); } }
        public OlWindowState WindowState { get { return State; } }
    }
}
