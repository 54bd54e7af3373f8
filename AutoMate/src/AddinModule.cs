/*
 * Connects the rule engine to the mail client. When the client reports start-up complete, the
 * handler prepares the data folder, log and database, loads the options row, opens the MAPI
 * helpers on the client's own session and attaches watchers to the Inbox and Sent Items, each with
 * its own rule set. Those watchers and the optional run-all at start both go through RunRules.
 * RunRules is kept from overlapping itself by a flag shared through RulesExecuting, and it honours
 * the pause switch and the options. Toolbar buttons open the dialogs, and saving Options reloads
 * the row so later runs see it.
 */
using System;
using System.IO;
using System.Reflection;
using AddinExpress.MSO;
using MyGeneration.dOOdads.sqlite;
using Outlook = Interop.Outlook;
using Redemption;

namespace AutoMate
{
    /// <summary>
    /// The add-in module the mail client loads through Add-in Express: it opens the rule database
    /// and the sessions at start, and its toolbar opens the add-in's dialogs.
    /// </summary>
    public class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// These fields stay null until AddinStartupComplete has run, so the properties that return
        /// them give null before then.
        /// </summary>
        private EZLogger _logger;
        private RDOSession _rdoSession;
        private MAPIUtils _mapiUtils;
        private Outlook.MAPIFolder _inboxFolder;
        private Options _options;
        /// <summary>
        /// True while RunRules works through its rules; a second call in that time, for example one
        /// reached while the progress dialog pumps messages, returns at once. The public setter
        /// lets other code claim the same guard.
        /// </summary>
        private bool _rulesExecuting;
        private bool _rfRulesActive;
        /// <summary>
        /// Starts from Options.OnStartPause and afterwards is changed in this class only by the
        /// Pause button; while true, RunRules does nothing.
        /// </summary>
        private bool _paused;
        private OutlookFolderEvents _inboxEvents;
        private OutlookFolderEvents _sentEvents;

        public ADXCommandBarButton btnRuleManager = new ADXCommandBarButton();
        public ADXCommandBarButton btnSmartAdd = new ADXCommandBarButton();
        public ADXCommandBarButton btnSetupWizard = new ADXCommandBarButton();
        public ADXCommandBarButton btnOptions = new ADXCommandBarButton();
        public ADXCommandBarButton btnPause = new ADXCommandBarButton();

        public AddinModule()
        {
            this.btnRuleManager.Caption = "Rule Manager";
            this.btnSmartAdd.Caption = "Smart Add";
            this.btnSetupWizard.Caption = "Setup Wizard";
            this.btnOptions.Caption = "Options";
            this.btnPause.Caption = "Pause / Resume Rules";
            this.btnRuleManager.Click += new ADXClick_EventHandler(this.btnRuleManager_Click);
            this.btnSmartAdd.Click += new ADXClick_EventHandler(this.btnSmartAdd_Click);
            this.btnSetupWizard.Click += new ADXClick_EventHandler(this.btnSetupWizard_Click);
            this.btnOptions.Click += new ADXClick_EventHandler(this.btnOptions_Click);
            this.btnPause.Click += new ADXClick_EventHandler(this.btnPause_Click);
            this.CommandBarButtons.AddRange(new ADXCommandBarButton[] { this.btnRuleManager, this.btnSmartAdd, this.btnSetupWizard, this.btnOptions, this.btnPause });
            this.AddinStartupComplete += new EventHandler(this.AddinModule_AddinStartupComplete);
            this.AddinBeginShutdown += new EventHandler(this.AddinModule_AddinBeginShutdown);
        }

        #region Properties
        public EZLogger Logger
        {
            get { return this._logger; }
        }

        public Outlook._Application OutlookApp
        {
            get { return (Outlook._Application)this.HostApplication; }
        }

        public RDOSession ActiveRDOSession
        {
            get { return this._rdoSession; }
        }

        public MAPIUtils MapiUtils
        {
            get { return this._mapiUtils; }
        }

        public Outlook.MAPIFolder InboxFolder
        {
            get { return this._inboxFolder; }
        }

        /// <summary>The host's major version, for example "11".</summary>
        public string OLVersion
        {
            get { return this.OutlookApp.Version.Split('.')[0]; }
        }

        public Options Options
        {
            get { return this._options; }
        }

        public bool RulesExecuting
        {
            get { return this._rulesExecuting; }
            set { this._rulesExecuting = value; }
        }

        public bool RFRulesActive
        {
            get { return this._rfRulesActive; }
            set { this._rfRulesActive = value; }
        }

        public bool Paused
        {
            get { return this._paused; }
        }
        #endregion

        /// <summary>
        /// The database sits where DBUpgrade puts it; a missing one is made from the template beside
        /// the add-in.
        /// </summary>
        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            string dbPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Quaroro Software"), "Auto-Mate Std 3.0");
            // CreateDirectory does nothing when the folder exists. Registering it as DataDirectory
            // lets a connection string using |DataDirectory| resolve here, so this has to happen
            // before LoadOptions opens the database.
            Directory.CreateDirectory(dbPath);
            AppDomain.CurrentDomain.SetData("DataDirectory", dbPath);
            this._logger = new EZLogger(Path.Combine(dbPath, "auto-mate.log"), true, EZLogger.Level.Info);
            this._logger.Start();

            string dbFile = Path.Combine(dbPath, "auto-mate.db3");
            // The template is copied only when no database exists, so an existing one is left
            // untouched. The template is looked for in the folder of the add-in assembly's file,
            // which is found by turning CodeBase into a local path.
            if (!File.Exists(dbFile))
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "_auto-mate.db3"), dbFile);
            }
            // The options come from the database, so this must follow the copy above; RunRules
            // reads them on every call.
            this.LoadOptions();

            // Both helpers are given the client's own MAPI session object, so they work on the
            // same stores as the client.
            this._rdoSession = new RDOSession();
            this._rdoSession.MAPIOBJECT = this.OutlookApp.Session.MAPIOBJECT;
            this._mapiUtils = new MAPIUtils();
            this._mapiUtils.MAPIOBJECT = this.OutlookApp.Session.MAPIOBJECT;
            Outlook._NameSpace ns = this.OutlookApp.GetNamespace("MAPI");
            this._inboxFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
            this._logger.Info("Add-in started");

            // New items run the Inbox rules (types 0 and 2) or the Sent Items rules (1 and 2).
            this._inboxEvents = new OutlookFolderEvents(this);
            // The first RuleSet argument is the comma-separated list of rule types that RunRules
            // uses as an IN filter; the second names the folder the engine scans.
            this._inboxEvents.RuleSet = new RuleSet("0,2", RuleEngine.ScanFolderType.reScanFolderInbox, 0);
            this._inboxEvents.ConnectTo(this._inboxFolder);
            this._sentEvents = new OutlookFolderEvents(this);
            this._sentEvents.RuleSet = new RuleSet("1,2", RuleEngine.ScanFolderType.reScanFolderSentItems, 0);
            this._sentEvents.ConnectTo(ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail));

            // Paused is set before the start-up run, so with OnStartPause on, the run-all below
            // returns at once at the pause check in RunRules.
            this._paused = this._options.OnStartPause;
            if (this._options.OnStartRunAll)
            {
                // Types 0, 1, 2 and 5 with a custom scan: each rule scans its own folder, and a
                // type 2 rule runs once over the Inbox and once over Sent Items.
                this.RunRules(new RuleSet("0,1,2,5", RuleEngine.ScanFolderType.reScanFolderCustom, 0));
            }
        }

        /// <summary>
        /// An automatic run of the active rules of the set's types, in SortID order, unless rules
        /// run manually only, the add-in is paused, a run is going on, or rules run only while the
        /// host window is minimized and it is not. A custom scan runs each rule over its own folder,
        /// a type 2 rule over the Inbox and Sent Items, as the Rule Manager does.
        /// </summary>
        internal void RunRules(RuleSet ruleset)
        {
            if (this._options.ManualRules || this._paused || this._rulesExecuting)
                return;
            // With RunMinimized set, rules run only while the active explorer is minimized; a
            // maximized or normal window makes the call a no-op.
            if (this._options.RunMinimized && this.OutlookApp.ActiveExplorer().WindowState != Outlook.OlWindowState.olMinimized)
                return;

            Rules rules = new Rules();
            // Builds RuleType IN (list) AND Active = true ORDER BY SortID; with "0,2", only Inbox
            // and both-folder rules load.
            rules.Where.RuleType.Value = ruleset.RuleTypes;
            rules.Where.RuleType.Operator = WhereParameter.Operand.In;
            rules.Where.Active.Value = true;
            rules.Where.Active.Conjuction = WhereParameter.Conj.And;
            rules.Query.AddOrderBy("SortID", WhereParameter.Dir.ASC);
            // When Load returns false, the method leaves before the flag is set, so no dialog
            // opens and no engine is made.
            if (!rules.Query.Load())
                return;

            // Set only once rules have loaded; from here on, the finally below is what clears it.
            this._rulesExecuting = true;
            DlgStatus dlgStatus = null;
            RuleEngine rulEng = new RuleEngine(this);
            try
            {
                if (this._options.DisplayProgress)
                {
                    dlgStatus = new DlgStatus();
                    dlgStatus.Total = rules.RowCount;
                    dlgStatus.Show();
                }
                // i counts rules from 1 and is not a percentage: with 4 rules, Percent goes 1, 2,
                // 3, 4 against a Total of 4.
                int i = 1;
                do
                {
                    if (dlgStatus != null)
                    {
                        dlgStatus.RuleName = rules.RuleName;
                        dlgStatus.Percent = i++;
                        // Lets the dialog repaint and handle a Cancel click. Cancel is checked
                        // before the current rule runs, so it skips that rule and every later one;
                        // without the dialog, a run can't be cancelled.
                        System.Windows.Forms.Application.DoEvents();
                        if (dlgStatus.Cancelled)
                            break;
                    }
                    // True only for a type 2 rule in a custom scan, which then runs over the Inbox
                    // first and Sent Items second.
                    bool both = (ruleset.ScanFolderType == RuleEngine.ScanFolderType.reScanFolderCustom && rules.RuleType == 2);
                    rulEng.ScanFolder = both ? RuleEngine.ScanFolderType.reScanFolderInbox : ruleset.ScanFolderType;
                    // A false result ends the whole run and skips the remaining rules, but alerts
                    // already gathered are still shown below.
                    if (!rulEng.Execute(rules, false))
                        break;
                    // Set on every pass but used only when both is true; the assignment at the top
                    // of the loop replaces it before the next rule.
                    rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderSentItems;
                    if (both && !rulEng.Execute(rules, false))
                        break;
                } while (rules.MoveNext());

                // Alerts are shown after all rules, including after a cancel or a failed Execute;
                // each popup gets a running index 0, 1, 2 and so on.
                int popupcount = 0;
                foreach (AlertItem alert in rulEng.AlertMessages)
                {
                    PopupNotifier.PopupNotifier pop = new PopupNotifier.PopupNotifier();
                    pop.TitleText = alert.RuleName;
                    pop.ContentText = alert.CustomMessage;
                    pop.Popup(popupcount++);
                }
            }
            catch (Exception er)
            {
                // Errors are only logged, so the caller sees a normal return.
                this._logger.Error("RunRules: " + er.Message);
            }
            finally
            {
                if (dlgStatus != null)
                    dlgStatus.Dispose();
                rulEng.Dispose();
                // Cleared in the finally so that one failed run doesn't block every later one.
                this._rulesExecuting = false;
            }
        }

        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
            this._logger.Info("Add-in stopped");
            this._logger.Stop();
        }

        private void LoadOptions()
        {
            this._options = new Options();
            // The options are a single row with key 1. A new Options object replaces the old one,
            // so anyone still holding the old object keeps the old values.
            this._options.LoadByPrimaryKey(1);
        }

        private void btnRuleManager_Click(object sender)
        {
            using (DlgRuleManager dlg = new DlgRuleManager(this))
                dlg.ShowDialog();
        }

        private void btnSmartAdd_Click(object sender)
        {
            using (DlgSmartAdd dlg = new DlgSmartAdd(this))
            {
                dlg.ShowDialog();
                if (dlg.Cancelled)
                    return;
            }
            // Reached only when Smart Add wasn't cancelled, and after the Smart Add dialog has
            // been disposed.
            using (DlgRuleProperties dlg = new DlgRuleProperties(this, 0, true))
                dlg.ShowDialog();
        }

        private void btnSetupWizard_Click(object sender)
        {
            using (DlgSetupWizard dlg = new DlgSetupWizard(this))
                dlg.ShowDialog();
        }

        private void btnPause_Click(object sender)
        {
            // RunRules checks this only at its start, so pausing doesn't stop a run that is
            // already going.
            this._paused = !this._paused;
        }

        private void btnOptions_Click(object sender)
        {
            using (DlgOptions dlg = new DlgOptions(this))
            {
                dlg.ShowDialog();
                // Reloads from the database only after OK, so the next RunRules uses the saved
                // values; Cancel keeps the current ones.
                if (!dlg.Cancelled)
                    this.LoadOptions();
            }
        }
    }
}
