using System;
using System.IO;
using System.Reflection;
using AddinExpress.MSO;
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
        private EZLogger _logger;
        private RDOSession _rdoSession;
        private MAPIUtils _mapiUtils;
        private Outlook.MAPIFolder _inboxFolder;
        private Options _options;
        private bool _rulesExecuting;
        private bool _rfRulesActive;

        public ADXCommandBarButton btnRuleManager = new ADXCommandBarButton();
        public ADXCommandBarButton btnSmartAdd = new ADXCommandBarButton();
        public ADXCommandBarButton btnSetupWizard = new ADXCommandBarButton();
        public ADXCommandBarButton btnOptions = new ADXCommandBarButton();

        public AddinModule()
        {
            this.btnRuleManager.Caption = "Rule Manager";
            this.btnSmartAdd.Caption = "Smart Add";
            this.btnSetupWizard.Caption = "Setup Wizard";
            this.btnOptions.Caption = "Options";
            this.btnRuleManager.Click += new ADXClick_EventHandler(this.btnRuleManager_Click);
            this.btnSmartAdd.Click += new ADXClick_EventHandler(this.btnSmartAdd_Click);
            this.btnSetupWizard.Click += new ADXClick_EventHandler(this.btnSetupWizard_Click);
            this.btnOptions.Click += new ADXClick_EventHandler(this.btnOptions_Click);
            this.CommandBarButtons.AddRange(new ADXCommandBarButton[] { this.btnRuleManager, this.btnSmartAdd, this.btnSetupWizard, this.btnOptions });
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
        #endregion

        /// <summary>
        /// The database sits where DBUpgrade puts it; a missing one is made from the template beside
        /// the add-in.
        /// </summary>
        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            string dbPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Quaroro Software"), "Auto-Mate Std 3.0");
            Directory.CreateDirectory(dbPath);
            AppDomain.CurrentDomain.SetData("DataDirectory", dbPath);
            this._logger = new EZLogger(Path.Combine(dbPath, "auto-mate.log"), true, EZLogger.Level.Info);
            this._logger.Start();

            string dbFile = Path.Combine(dbPath, "auto-mate.db3");
            if (!File.Exists(dbFile))
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "_auto-mate.db3"), dbFile);
            }
            this.LoadOptions();

            this._rdoSession = new RDOSession();
            this._rdoSession.MAPIOBJECT = this.OutlookApp.Session.MAPIOBJECT;
            this._mapiUtils = new MAPIUtils();
            this._mapiUtils.MAPIOBJECT = this.OutlookApp.Session.MAPIOBJECT;
            this._inboxFolder = this.OutlookApp.GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
            this._logger.Info("Add-in started");
        }

        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
            this._logger.Info("Add-in stopped");
            this._logger.Stop();
        }

        private void LoadOptions()
        {
            this._options = new Options();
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
            using (DlgRuleProperties dlg = new DlgRuleProperties(this, 0, true))
                dlg.ShowDialog();
        }

        private void btnSetupWizard_Click(object sender)
        {
            using (DlgSetupWizard dlg = new DlgSetupWizard(this))
                dlg.ShowDialog();
        }

        private void btnOptions_Click(object sender)
        {
            using (DlgOptions dlg = new DlgOptions(this))
            {
                dlg.ShowDialog();
                if (!dlg.Cancelled)
                    this.LoadOptions();
            }
        }
    }
}
