/*
 * Runs a five-page wizard in an Outlook add-in that creates mail folders under a folder the user
 * picks, plus one stored rule per folder, organizing messages either by age or by contact. On load
 * it attaches a Redemption RDO session to the Outlook session and fills the age list and the
 * address-book combo; picking an address book then fills the contact list. Page handlers redirect
 * navigation so the time path runs Start, Time, Folders, Finish and the person path runs Start,
 * Contacts, Folders, Finish, and they hold the user on a page while a required choice is missing.
 * The mode radio buttons, the checked items of lstTime or lstPeople, and _parent are the shared
 * state read by the preview tree, the finish list and the save step. Finish turns each
 * still-checked row into a folder from AddFolder and a saved Rules record.
 */
namespace AutoMate
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using AddinExpress.MSO;
    using Gui.Wizard;
    using Utility;
    using Redemption;
    using Outlook = global::Interop.Outlook;

    /// <summary>
    /// Form hosting the wizard control; a new instance starts with no parent folder, no finish rows
    /// and, until Load runs, empty pick lists.
    /// </summary>
    public class DlgSetupWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the two image lists created in InitializeComponent, so Dispose releases them with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Variables
        #region Form Variables
        private Gui.Wizard.Wizard wizard;
        private Gui.Wizard.WizardPage wpgStart;
        private System.Windows.Forms.RadioButton rbPerson;
        private System.Windows.Forms.RadioButton rbTime;
        private System.Windows.Forms.Label label1;
        private Gui.Wizard.WizardPage wpgChooseTime;
        private Gui.Wizard.WizardPage wpgChooseContacts;
        private Gui.Wizard.WizardPage wpgFinish;
        private Gui.Wizard.Header header1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox lstTime;
        private Gui.Wizard.Header header2;
        private Gui.Wizard.Header header3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox lstPeople;
        private System.Windows.Forms.ComboBox cmbAddressBook;
        private Gui.Wizard.WizardPage wpgConfigureFolders;
        private System.Windows.Forms.Button btnParentFolder;
        private Gui.Wizard.Header header4;
        private System.Windows.Forms.TreeView tvwPreview;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imlPreview;
        private System.Windows.Forms.Button btnUncheckAllContacts;
        private System.Windows.Forms.Button btnCheckAllContacts;
        private System.Windows.Forms.CheckBox chkFromTo;
        private System.Windows.Forms.ListView lstRulesFolders;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private Gui.Wizard.Header header5;
        private System.Windows.Forms.ImageList imlRules;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.CheckBox chkReadStatus;
        private System.Windows.Forms.Button btnAdjust;
        #endregion
        /// <summary>
        /// Set in Load and read again by loadContacts to reopen the address lists. If creating it
        /// fails, Next is disabled, so no later page reaches it.
        /// </summary>
        private Redemption.RDOSession _rdoSession;
        #region Add-in Variables

        /// <summary>
        /// Source of the Outlook application, the Inbox folder and the logger used by the handlers
        /// below.
        /// </summary>
        private AddinModule _addin;
        /// <summary>
        /// Folder chosen on the Folders page; every new folder is made directly under it. Cleared
        /// on a mode change and released when the form closes.
        /// </summary>
        private Outlook.MAPIFolder _parent;

        #endregion Add-in Variables
        #endregion Variables

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetupWizard));
            this.wizard = new Gui.Wizard.Wizard();
            this.wpgConfigureFolders = new Gui.Wizard.WizardPage();
            this.btnParentFolder = new System.Windows.Forms.Button();
            this.tvwPreview = new System.Windows.Forms.TreeView();
            this.imlPreview = new System.Windows.Forms.ImageList(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.header4 = new Gui.Wizard.Header();
            this.wpgFinish = new Gui.Wizard.WizardPage();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.chkReadStatus = new System.Windows.Forms.CheckBox();
            this.lstRulesFolders = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imlRules = new System.Windows.Forms.ImageList(this.components);
            this.header5 = new Gui.Wizard.Header();
            this.wpgChooseContacts = new Gui.Wizard.WizardPage();
            this.chkFromTo = new System.Windows.Forms.CheckBox();
            this.btnUncheckAllContacts = new System.Windows.Forms.Button();
            this.btnCheckAllContacts = new System.Windows.Forms.Button();
            this.cmbAddressBook = new System.Windows.Forms.ComboBox();
            this.lstPeople = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.header3 = new Gui.Wizard.Header();
            this.wpgChooseTime = new Gui.Wizard.WizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.lstTime = new System.Windows.Forms.CheckedListBox();
            this.header2 = new Gui.Wizard.Header();
            this.wpgStart = new Gui.Wizard.WizardPage();
            this.header1 = new Gui.Wizard.Header();
            this.rbPerson = new System.Windows.Forms.RadioButton();
            this.rbTime = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.wizard.SuspendLayout();
            this.wpgConfigureFolders.SuspendLayout();
            this.wpgFinish.SuspendLayout();
            this.wpgChooseContacts.SuspendLayout();
            this.wpgChooseTime.SuspendLayout();
            this.wpgStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard
            // 
            this.wizard.Controls.Add(this.wpgChooseContacts);
            this.wizard.Controls.Add(this.wpgChooseTime);
            this.wizard.Controls.Add(this.wpgStart);
            this.wizard.Controls.Add(this.wpgFinish);
            this.wizard.Controls.Add(this.wpgConfigureFolders);
            this.wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.Name = "wizard";
            this.wizard.Pages.AddRange(new Gui.Wizard.WizardPage[] {
            this.wpgStart,
            this.wpgChooseTime,
            this.wpgChooseContacts,
            this.wpgConfigureFolders,
            this.wpgFinish});
            this.wizard.Size = new System.Drawing.Size(470, 396);
            this.wizard.TabIndex = 0;
            this.wizard.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.wizard_CloseFromCancel);
            // 
            // wpgConfigureFolders
            // 
            this.wpgConfigureFolders.Controls.Add(this.btnParentFolder);
            this.wpgConfigureFolders.Controls.Add(this.tvwPreview);
            this.wpgConfigureFolders.Controls.Add(this.label5);
            this.wpgConfigureFolders.Controls.Add(this.header4);
            this.wpgConfigureFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgConfigureFolders.IsFinishPage = false;
            this.wpgConfigureFolders.Location = new System.Drawing.Point(0, 0);
            this.wpgConfigureFolders.Name = "wpgConfigureFolders";
            this.wpgConfigureFolders.Size = new System.Drawing.Size(470, 348);
            this.wpgConfigureFolders.TabIndex = 6;
            this.wpgConfigureFolders.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpgConfigureFolders_CloseFromNext);
            this.wpgConfigureFolders.CloseFromBack += new Gui.Wizard.PageEventHandler(this.wpgConfigureFolders_CloseFromBack);
            this.wpgConfigureFolders.ShowFromBack += new System.EventHandler(this.wpgConfigureFolders_ShowFromBack);
            this.wpgConfigureFolders.ShowFromNext += new System.EventHandler(this.wpgConfigureFolders_ShowFromNext);
            // 
            // btnParentFolder
            // 
            this.btnParentFolder.Location = new System.Drawing.Point(28, 74);
            this.btnParentFolder.Name = "btnParentFolder";
            this.btnParentFolder.Size = new System.Drawing.Size(131, 23);
            this.btnParentFolder.TabIndex = 4;
            this.btnParentFolder.Text = "Select Parent Folder...";
            this.btnParentFolder.UseVisualStyleBackColor = true;
            this.btnParentFolder.Click += new System.EventHandler(this.btnParentFolder_Click);
            // 
            // tvwPreview
            // 
            this.tvwPreview.ImageIndex = 0;
            this.tvwPreview.ImageList = this.imlPreview;
            this.tvwPreview.Location = new System.Drawing.Point(28, 123);
            this.tvwPreview.Name = "tvwPreview";
            this.tvwPreview.SelectedImageIndex = 1;
            this.tvwPreview.ShowLines = false;
            this.tvwPreview.Size = new System.Drawing.Size(266, 199);
            this.tvwPreview.TabIndex = 2;
            // 
            // imlPreview
            // 
            this.imlPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPreview.ImageStream")));
            this.imlPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.imlPreview.Images.SetKeyName(0, "mailroot.ico");
            this.imlPreview.Images.SetKeyName(1, "timefolder.ico");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Preview:";
            // 
            // header4
            // 
            this.header4.BackColor = System.Drawing.SystemColors.Control;
            this.header4.CausesValidation = false;
            this.header4.Description = "Choose the parent folder location to create the new folders to store messages fil" +
                "tered by the rules.";
            this.header4.Dock = System.Windows.Forms.DockStyle.Top;
            this.header4.Image = global::AutoMate.Properties.Resources.mail_view;
            this.header4.Location = new System.Drawing.Point(0, 0);
            this.header4.Name = "header4";
            this.header4.Size = new System.Drawing.Size(470, 64);
            this.header4.TabIndex = 3;
            this.header4.Title = "Configure Folders";
            // 
            // wpgFinish
            // 
            this.wpgFinish.Controls.Add(this.btnAdjust);
            this.wpgFinish.Controls.Add(this.chkReadStatus);
            this.wpgFinish.Controls.Add(this.lstRulesFolders);
            this.wpgFinish.Controls.Add(this.header5);
            this.wpgFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgFinish.IsFinishPage = true;
            this.wpgFinish.Location = new System.Drawing.Point(0, 0);
            this.wpgFinish.Name = "wpgFinish";
            this.wpgFinish.Size = new System.Drawing.Size(470, 348);
            this.wpgFinish.TabIndex = 5;
            this.wpgFinish.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpgFinish_CloseFromNext);
            this.wpgFinish.ShowFromNext += new System.EventHandler(this.wpgFinish_ShowFromNext);
            // 
            // btnAdjust
            // 
            this.btnAdjust.Location = new System.Drawing.Point(370, 317);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(87, 23);
            this.btnAdjust.TabIndex = 8;
            this.btnAdjust.Text = "Adjust Item...";
            this.btnAdjust.UseVisualStyleBackColor = true;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            // 
            // chkReadStatus
            // 
            this.chkReadStatus.AutoSize = true;
            this.chkReadStatus.Location = new System.Drawing.Point(12, 317);
            this.chkReadStatus.Name = "chkReadStatus";
            this.chkReadStatus.Size = new System.Drawing.Size(143, 17);
            this.chkReadStatus.TabIndex = 7;
            this.chkReadStatus.Text = "Only file Read messages";
            this.chkReadStatus.UseVisualStyleBackColor = true;
            // 
            // lstRulesFolders
            // 
            this.lstRulesFolders.CheckBoxes = true;
            this.lstRulesFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lstRulesFolders.FullRowSelect = true;
            this.lstRulesFolders.Location = new System.Drawing.Point(12, 81);
            this.lstRulesFolders.Name = "lstRulesFolders";
            this.lstRulesFolders.Size = new System.Drawing.Size(445, 230);
            this.lstRulesFolders.SmallImageList = this.imlRules;
            this.lstRulesFolders.TabIndex = 1;
            this.lstRulesFolders.UseCompatibleStateImageBehavior = false;
            this.lstRulesFolders.View = System.Windows.Forms.View.Details;
            this.lstRulesFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstRulesFolders_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Rule Name";
            this.columnHeader1.Width = 164;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Folder Name";
            this.columnHeader2.Width = 190;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "From";
            // 
            // imlRules
            // 
            this.imlRules.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlRules.ImageStream")));
            this.imlRules.TransparentColor = System.Drawing.Color.Transparent;
            this.imlRules.Images.SetKeyName(0, "inbox.ico");
            this.imlRules.Images.SetKeyName(1, "sentitems.ico");
            this.imlRules.Images.SetKeyName(2, "sentitems.ico");
            this.imlRules.Images.SetKeyName(3, "reply.ico");
            this.imlRules.Images.SetKeyName(4, "forward.ico");
            this.imlRules.Images.SetKeyName(5, "foldertime.gif");
            // 
            // header5
            // 
            this.header5.BackColor = System.Drawing.SystemColors.Control;
            this.header5.CausesValidation = false;
            this.header5.Description = "The following Folders and rules will be created.";
            this.header5.Dock = System.Windows.Forms.DockStyle.Top;
            this.header5.Image = global::AutoMate.Properties.Resources.mail_view;
            this.header5.Location = new System.Drawing.Point(0, 0);
            this.header5.Name = "header5";
            this.header5.Size = new System.Drawing.Size(470, 64);
            this.header5.TabIndex = 0;
            this.header5.Title = "Finish";
            // 
            // wpgChooseContacts
            // 
            this.wpgChooseContacts.Controls.Add(this.chkFromTo);
            this.wpgChooseContacts.Controls.Add(this.btnUncheckAllContacts);
            this.wpgChooseContacts.Controls.Add(this.btnCheckAllContacts);
            this.wpgChooseContacts.Controls.Add(this.cmbAddressBook);
            this.wpgChooseContacts.Controls.Add(this.lstPeople);
            this.wpgChooseContacts.Controls.Add(this.label3);
            this.wpgChooseContacts.Controls.Add(this.header3);
            this.wpgChooseContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgChooseContacts.IsFinishPage = false;
            this.wpgChooseContacts.Location = new System.Drawing.Point(0, 0);
            this.wpgChooseContacts.Name = "wpgChooseContacts";
            this.wpgChooseContacts.Size = new System.Drawing.Size(470, 348);
            this.wpgChooseContacts.TabIndex = 3;
            this.wpgChooseContacts.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpgChooseContacts_CloseFromNext);
            this.wpgChooseContacts.CloseFromBack += new Gui.Wizard.PageEventHandler(this.wpgChooseContacts_CloseFromBack);
            this.wpgChooseContacts.ShowFromBack += new System.EventHandler(this.wpgChooseContacts_ShowFromBack);
            // 
            // chkFromTo
            // 
            this.chkFromTo.AutoSize = true;
            this.chkFromTo.Location = new System.Drawing.Point(12, 323);
            this.chkFromTo.Name = "chkFromTo";
            this.chkFromTo.Size = new System.Drawing.Size(293, 17);
            this.chkFromTo.TabIndex = 6;
            this.chkFromTo.Text = "File both messages received and sent to these contacts";
            this.chkFromTo.UseVisualStyleBackColor = true;
            // 
            // btnUncheckAllContacts
            // 
            this.btnUncheckAllContacts.Location = new System.Drawing.Point(374, 135);
            this.btnUncheckAllContacts.Name = "btnUncheckAllContacts";
            this.btnUncheckAllContacts.Size = new System.Drawing.Size(84, 23);
            this.btnUncheckAllContacts.TabIndex = 5;
            this.btnUncheckAllContacts.Text = "Uncheck All";
            this.btnUncheckAllContacts.UseVisualStyleBackColor = true;
            this.btnUncheckAllContacts.Click += new System.EventHandler(this.btnUncheckAllContacts_Click);
            // 
            // btnCheckAllContacts
            // 
            this.btnCheckAllContacts.Location = new System.Drawing.Point(374, 105);
            this.btnCheckAllContacts.Name = "btnCheckAllContacts";
            this.btnCheckAllContacts.Size = new System.Drawing.Size(84, 23);
            this.btnCheckAllContacts.TabIndex = 4;
            this.btnCheckAllContacts.Text = "Check All";
            this.btnCheckAllContacts.UseVisualStyleBackColor = true;
            this.btnCheckAllContacts.Click += new System.EventHandler(this.btnCheckAllContacts_Click);
            // 
            // cmbAddressBook
            // 
            this.cmbAddressBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddressBook.FormattingEnabled = true;
            this.cmbAddressBook.Location = new System.Drawing.Point(126, 70);
            this.cmbAddressBook.Name = "cmbAddressBook";
            this.cmbAddressBook.Size = new System.Drawing.Size(234, 21);
            this.cmbAddressBook.TabIndex = 3;
            this.cmbAddressBook.SelectedIndexChanged += new System.EventHandler(this.cmbAddressBook_SelectedIndexChanged);
            // 
            // lstPeople
            // 
            this.lstPeople.CheckOnClick = true;
            this.lstPeople.FormattingEnabled = true;
            this.lstPeople.Location = new System.Drawing.Point(12, 105);
            this.lstPeople.Name = "lstPeople";
            this.lstPeople.Size = new System.Drawing.Size(348, 212);
            this.lstPeople.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Search for people in:";
            // 
            // header3
            // 
            this.header3.BackColor = System.Drawing.SystemColors.Control;
            this.header3.CausesValidation = false;
            this.header3.Description = "Auto-Mate will create a folder for each contact and a corresponsing rule to filte" +
                "r messages to that folder.";
            this.header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.header3.Image = global::AutoMate.Properties.Resources.mail_view;
            this.header3.Location = new System.Drawing.Point(0, 0);
            this.header3.Name = "header3";
            this.header3.Size = new System.Drawing.Size(470, 64);
            this.header3.TabIndex = 0;
            this.header3.Title = "Organize by Person";
            // 
            // wpgChooseTime
            // 
            this.wpgChooseTime.Controls.Add(this.label2);
            this.wpgChooseTime.Controls.Add(this.lstTime);
            this.wpgChooseTime.Controls.Add(this.header2);
            this.wpgChooseTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgChooseTime.IsFinishPage = false;
            this.wpgChooseTime.Location = new System.Drawing.Point(0, 0);
            this.wpgChooseTime.Name = "wpgChooseTime";
            this.wpgChooseTime.Size = new System.Drawing.Size(470, 348);
            this.wpgChooseTime.TabIndex = 2;
            this.wpgChooseTime.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpgChooseTime_CloseFromNext);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(368, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Check time settings below to create folders and rules to organize messages";
            // 
            // lstTime
            // 
            this.lstTime.CheckOnClick = true;
            this.lstTime.FormattingEnabled = true;
            this.lstTime.Location = new System.Drawing.Point(16, 106);
            this.lstTime.Name = "lstTime";
            this.lstTime.Size = new System.Drawing.Size(237, 212);
            this.lstTime.TabIndex = 1;
            // 
            // header2
            // 
            this.header2.BackColor = System.Drawing.SystemColors.Control;
            this.header2.CausesValidation = false;
            this.header2.Description = "This will allow you to organize your messages in folders based on their age.";
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Image = global::AutoMate.Properties.Resources.mail_view;
            this.header2.Location = new System.Drawing.Point(0, 0);
            this.header2.Name = "header2";
            this.header2.Size = new System.Drawing.Size(470, 64);
            this.header2.TabIndex = 0;
            this.header2.Title = "Organize by Time";
            // 
            // wpgStart
            // 
            this.wpgStart.Controls.Add(this.header1);
            this.wpgStart.Controls.Add(this.rbPerson);
            this.wpgStart.Controls.Add(this.rbTime);
            this.wpgStart.Controls.Add(this.label1);
            this.wpgStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpgStart.IsFinishPage = false;
            this.wpgStart.Location = new System.Drawing.Point(0, 0);
            this.wpgStart.Name = "wpgStart";
            this.wpgStart.Size = new System.Drawing.Size(470, 348);
            this.wpgStart.TabIndex = 1;
            this.wpgStart.CloseFromNext += new Gui.Wizard.PageEventHandler(this.wpgStart_CloseFromNext);
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.SystemColors.Control;
            this.header1.CausesValidation = false;
            this.header1.Description = "Choose the method you wish to organize messages using Auto-Mate. This wizard will" +
                " create rules and folders to get you started.";
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Image = global::AutoMate.Properties.Resources.mail_view;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(470, 64);
            this.header1.TabIndex = 7;
            this.header1.Title = "Organize Messages";
            // 
            // rbPerson
            // 
            this.rbPerson.AutoSize = true;
            this.rbPerson.Location = new System.Drawing.Point(57, 135);
            this.rbPerson.Name = "rbPerson";
            this.rbPerson.Size = new System.Drawing.Size(73, 17);
            this.rbPerson.TabIndex = 4;
            this.rbPerson.Text = "By Person";
            this.rbPerson.UseVisualStyleBackColor = true;
            this.rbPerson.CheckedChanged += new System.EventHandler(this.rbPerson_CheckedChanged);
            // 
            // rbTime
            // 
            this.rbTime.AutoSize = true;
            this.rbTime.Checked = true;
            this.rbTime.Location = new System.Drawing.Point(57, 111);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(62, 17);
            this.rbTime.TabIndex = 3;
            this.rbTime.TabStop = true;
            this.rbTime.Text = "By Time";
            this.rbTime.UseVisualStyleBackColor = true;
            this.rbTime.CheckedChanged += new System.EventHandler(this.rbTime_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "How do you wish to organize your messages?";
            // 
            // DlgSetupWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 396);
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSetupWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Rules and Folders";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgSetupWizard_FormClosed);
            this.Load += new System.EventHandler(this.DlgSetupWizard_Load);
            this.wizard.ResumeLayout(false);
            this.wpgConfigureFolders.ResumeLayout(false);
            this.wpgConfigureFolders.PerformLayout();
            this.wpgFinish.ResumeLayout(false);
            this.wpgFinish.PerformLayout();
            this.wpgChooseContacts.ResumeLayout(false);
            this.wpgChooseContacts.PerformLayout();
            this.wpgChooseTime.ResumeLayout(false);
            this.wpgChooseTime.PerformLayout();
            this.wpgStart.ResumeLayout(false);
            this.wpgStart.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls only; the module overload calls this first so every control exists
        /// before _addin is set.
        /// </summary>
        public DlgSetupWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without a module, _addin stays null, and the Load handler reports the session error and
        /// disables Next.
        /// </summary>
        public DlgSetupWizard( ADXAddinModule module ) : this()
        {
            // The as cast yields null for a module of any other type, and Load then fails inside
            // its try when it reads _addin.OutlookApp.
            _addin =  module as AddinModule;
        }

        #endregion Constructors

        #region Interface Event Handlers

        /// <summary>
        /// Only address-list names are read here; contact entries are loaded later, when an address
        /// book is picked.
        /// </summary>
        private void DlgSetupWizard_Load( object sender, System.EventArgs e )
        {
            try
            {
                // The RDO session shares the Outlook session's MAPI object rather than logging on
                // by itself.
                _rdoSession = new Redemption.RDOSession();
                _rdoSession.MAPIOBJECT = _addin.OutlookApp.Session.MAPIOBJECT;
            }
            catch( Exception ex )
            {
                MessageBox.Show( "Error creating RDO Session:\r\n\r\n" + ex.Message
                    + "\r\n\r\nThis Wizard cannot continue. Contact Quaroro Support",
                    "Auto-Mate: Error", MessageBoxButtons.OK, MessageBoxIcon.Stop );
                // With Next disabled the wizard stays on the start page. The return also leaves
                // both pick lists empty.
                wizard.NextEnabled = false;
                return;
            }


            // All ages start checked. AgeID is copied into MsgAgeID on save.
            lstTime.Items.Add( new RuleFolderItem( "1-Yesterday", "1-Yesterday", 5, true ), true );
            // Item order here is the chain order used on save, so the rule for "2-Two days Ago"
            // reads from the "1-Yesterday" folder when both rows are kept.
            lstTime.Items.Add( new RuleFolderItem( "2-Two days Ago", "2-Two days Ago", 6, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "3-One Week Old", "3-One Week Old", 7, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "4-Two Weeks Old", "4-Two Weeks Old", 8, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "5-One Month Old", "5-One Month Old", 9, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "6-Two Months Old", "6-Two Months Old", 10, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "7-One Year Old", "7-One Year Old", 12, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "8-Two Years Old", "8-Two Years Old", 19, false ), true );
            lstTime.Items.Add( new RuleFolderItem( "9-Three Years Old", "9-Three Years Old", 20, false ), true );

            // By default both received and sent messages are filed for contacts.
            chkFromTo.Checked =  true;
            // Declared outside the loop so the last list read can be released after it.
            RDOAddressList al = null;
            // No Guest lists
            RDOAddressLists allists = _rdoSession.AddressBook.AddressLists( false );
            // RDO address lists are 1-based. The stored index is looked up again in loadContacts,
            // so it is only valid while the list order stays the same between the two calls.
            for ( int i = 1; i <= allists.Count; i ++ )
            {
                // With three lists the combo gets indexes 1, 2 and 3 in this order, and picking
                // the second item later reopens list 2.
                al = allists[i];
                cmbAddressBook.Items.Add( new CBWrapper( al.Name, i ) );
            }

            if ( allists != null )
                Marshal.ReleaseComObject( allists );
            if ( al != null )
                Marshal.ReleaseComObject( al );
        }
        /// <summary>
        /// Changing mode drops the picked parent and the preview, so the preview never shows the
        /// other mode's folders. The parent must then be picked again.
        /// </summary>
        private void rbTime_CheckedChanged( object sender, System.EventArgs e )
        {
            tvwPreview.Nodes.Clear();
            _parent = null;
        }

        /// <summary>
        /// A mode switch raises both this handler and rbTime_CheckedChanged, since one button
        /// clears as the other sets; both do the same reset.
        /// </summary>
        private void rbPerson_CheckedChanged( object sender, System.EventArgs e )
        {
            tvwPreview.Nodes.Clear();
            _parent = null;
        }
        private void cmbAddressBook_SelectedIndexChanged( object sender, System.EventArgs e )
        {
            // The value is the 1-based address-list index stored when the combo was filled.
            int index  = GetSelectedValue( cmbAddressBook );
            // Every selection change reloads the contacts and checks all of them again, so checks
            // made in the previously chosen address book are lost.
            loadContacts( index );
        }
        private void loadContacts( int index )
        {
            // The finally block resets the cursor even when reading entries fails.
            Cursor.Current = Cursors.WaitCursor;
            lstPeople.Items.Clear();
            int i= 1;
            try
            {
                // The lists are fetched afresh, so the index from the combo must still match the
                // order seen in Load.
                RDOAddressLists allists = _rdoSession.AddressBook.AddressLists( false );
                RDOAddressEntries aes = allists[ index ].AddressEntries;

                // Each accepted entry is added already checked, so Next on the contacts page
                // passes unless the user unchecks them all.
                foreach ( RDOAddressEntry ae in aes )
                {
                    // Other entry types are logged and left out of the list.
                    if ( ae.Type == "EX" || ae.Type == "SMTP" )
                    {
                        // Entries are stored so that EX entries carry the display name with an
                        // empty SMTP address, and SMTP entries carry the address with an empty
                        // display name. The finish page and the save step pick DisplayName for EX
                        // and SMTP otherwise, so this pairing must hold.
                        if ( ae.Name == null )
                            lstPeople.Items.Add( new RuleFolderItem( "[UNKNOWN NAME " + i.ToString() + "]",
                                "[UNKNOWN NAME " + i.ToString() + "]", ae.Type, "[UNKNOWN NAME " + i.ToString()
                                + "]", ae.SMTPAddress ), true );
                        else if ( ae.Type == "EX" )
                            lstPeople.Items.Add( new RuleFolderItem( ae.Name,
                                ae.Name, ae.Type ,ae.Name, "" ), true );
                        else
                            lstPeople.Items.Add( new RuleFolderItem( ae.Name,
                                ae.Name, ae.Type , "", ae.SMTPAddress ), true );
                        // The counter moves only for EX and SMTP entries, so placeholder numbers
                        // count accepted entries. A nameless third accepted entry becomes
                        // "[UNKNOWN NAME 3]".
                        i++;
                    }
                    else
                    {
                        // _addin is non-null here, because a null module would have stopped Load
                        // before the combo was filled.
                        _addin.Logger.Warning( "loadContacts: Unsupported entry type - " + ae.Type );
                    }

                }

                if ( allists != null )
                    Marshal.ReleaseComObject( allists );
                if ( aes != null )
                    Marshal.ReleaseComObject( aes );
            }
            catch( Exception ex )
            {
                // On error the list keeps whatever entries were added before the failure.
                MessageBox.Show( "An Error has occurred loading contacts:\r\n\r\n" + ex.Message,
                    "Auto-Mate: Error", MessageBoxButtons.OK, MessageBoxIcon.Stop );
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void wpgChooseContacts_ShowFromBack( object sender, System.EventArgs e )
        {

        }

        /// <summary>
        /// The preview lists the folders checked at the moment of the click; later changes appear
        /// when the page is reached again through Next or Back.
        /// </summary>
        private void btnParentFolder_Click( object sender, System.EventArgs e )
        {

            // A cancelled picker gives null. This leaves no parent, and the Next check on this
            // page then stops the user.
            _parent = _addin.OutlookApp.GetNamespace( "MAPI" ).PickFolder();
            if ( _parent == null )
                return;
            tvwPreview.BeginUpdate();
            tvwPreview.Nodes.Clear();
            // The root uses image 0 of imlPreview and each child image 1, matching the tree's
            // default and selected image indexes.
            tvwPreview.Nodes.Add( "0", _parent.Name, 0 );
            // The same tree build appears in both page show handlers below; a change here belongs
            // in all three.
            if ( rbTime.Checked )
            {
                foreach( RuleFolderItem rfi in lstTime.CheckedItems )
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );
            }
            else if (rbPerson.Checked)
            {
                foreach( RuleFolderItem rfi in lstPeople.CheckedItems )
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );

            }
            tvwPreview.ExpandAll();
            tvwPreview.EndUpdate();

        }

        /// <summary>
        /// SetItemChecked updates CheckedItems, which the preview, the finish page and the save
        /// step all read.
        /// </summary>
        private void btnCheckAllContacts_Click( object sender, System.EventArgs e )
        {
            for ( int i = 0; i < lstPeople.Items.Count; i ++ )
                lstPeople.SetItemChecked( i, true );
        }

        private void btnUncheckAllContacts_Click( object sender, System.EventArgs e )
        {
            for ( int i = 0; i < lstPeople.Items.Count; i ++ )
                lstPeople.SetItemChecked( i, false );
        }
        /// <summary>
        /// Pages run Start, Time, Contacts, Folders, Finish. Setting e.Page sends the time path
        /// past the contacts page.
        /// </summary>
        private void wpgStart_CloseFromNext( object sender, Gui.Wizard.PageEventArgs e )
        {
            if ( rbTime.Checked )
            {
                e.Page = wpgChooseTime;
                return;

            }
            else if ( rbPerson.Checked )
                e.Page = wpgChooseContacts;
        }

        private void wpgChooseTime_CloseFromNext(object sender, Gui.Wizard.PageEventArgs e)
        {
            // Only checked ages count; unchecked ones are left out of the preview, the finish list
            // and the save.
            if ( lstTime.CheckedItems.Count == 0 )
            {
                MessageBox.Show( "Please check one or more folders before continuing."
                    , "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                // Pointing e.Page back at this page keeps the user here until at least one age is
                // checked.
                e.Page = wpgChooseTime;
                return;
            }

            // Without this, Next from the time page would fall through to the contacts page that
            // follows it.
            if ( rbTime.Checked )
                e.Page = wpgConfigureFolders;
        }

        /// <summary>
        /// In person mode the default previous page, contacts, is kept.
        /// </summary>
        private void wpgConfigureFolders_CloseFromBack( object sender, Gui.Wizard.PageEventArgs e )
        {
            if ( rbTime.Checked )
                e.Page = wpgChooseTime;
        }

        /// <summary>
        /// Going back from contacts skips the time page and returns to Start.
        /// </summary>
        private void wpgChooseContacts_CloseFromBack( object sender, Gui.Wizard.PageEventArgs e )
        {
            if ( rbPerson.Checked )
                e.Page = wpgStart;
        }

        /// <summary>
        /// Runs on each arrival from the Folders page, so every row check resets to true and the
        /// names come from the items, including any set through Adjust.
        /// </summary>
        private void wpgFinish_ShowFromNext( object sender, System.EventArgs e )
        {
            ListViewItem item = null;
            lstRulesFolders.Items.Clear();
            string name;
            if ( rbTime.Checked )
            {
                foreach ( RuleFolderItem rfi in lstTime.CheckedItems )
                {
                    // Time rows fill two columns only, leaving From empty.
                    item = new ListViewItem( new String[2]{ rfi.RuleName, rfi.FolderName } );
                    item.Tag = rfi.AgeID;
                    // The folder-time icon.
                    item.ImageIndex = 5;
                    item.Checked = true;
                    lstRulesFolders.Items.Add( item );
                }
            }
            else if ( rbPerson.Checked )
            {
                // Rows are added in CheckedItems order, and the save handler depends on that order
                // when it pairs rows with items by position.
                foreach ( RuleFolderItem rfi in lstPeople.CheckedItems )
                {
                    // The From column shows the display name for Exchange entries and the SMTP
                    // address for the rest.
                    name = ( rfi.AddrType == "EX" ? rfi.DisplayName : rfi.SMTP );
                    item = new ListViewItem( new String[3]{ rfi.RuleName, rfi.FolderName, name } );
                    item.Tag = rfi.AgeID;
                    // The icon index follows the same choice as RuleType on save: 2 when both
                    // directions are filed, 0 otherwise.
                    item.ImageIndex = ( chkFromTo.Checked ? 2 : 0 );
                    item.Checked = true;
                    lstRulesFolders.Items.Add( item );
                }
            }

        }


        /// <summary>
        /// Reads the mode, the checked items, the finish-row checks and both checkboxes, then
        /// writes folders and rules.
        /// </summary>
        private void wpgFinish_CloseFromNext( object sender, Gui.Wizard.PageEventArgs e )
        {
            // A null parent ends here with nothing created and no message shown.
            if ( _parent == null )
                return;

            Rules r = null;
            Outlook.MAPIFolder newf = null;
            Outlook.MAPIFolder prior = null;
            // A row unchecked on the finish page makes neither its folder nor its rule.
            int row = 0;
            // One by time: Set up folders and rules in order of time
            if ( rbTime.Checked )
            {
                // Time rules form a chain. The first rule made takes messages from the Inbox,
                // and each later rule takes them from the folder made for the age before it. The
                // list order of lstTime therefore sets the chain order, and prior must move to
                // newf after each save.
                prior = _parent;    // start
                // With ages 1, 3 and 4 kept, rule 1 reads the Inbox and moves to "1-Yesterday",
                // rule 3 reads "1-Yesterday" and moves to "3-One Week Old", and rule 4 reads
                // "3-One Week Old". If row 1 is unchecked instead, prior stays _parent and rule 3
                // reads the Inbox.
                foreach ( RuleFolderItem rfi in lstTime.CheckedItems )
                {
                    // row advances for every checked item, kept or not, so the nth checked item
                    // pairs with the nth finish row as built in wpgFinish_ShowFromNext.
                    if ( !lstRulesFolders.Items[row++].Checked )
                        continue;
                    // Every new folder is made directly under _parent, not nested under the one
                    // before it. Only the rule sources are chained.
                    newf = AddFolder( rfi.FolderName );
                    // Each rule gets its own Rules object, prepared with AddNew before its fields
                    // are set and stored by Save.
                    r = new Rules();
                    r.AddNew();
                    r.RuleName = rfi.RuleName;
                    r.RuleType = 5;
                    r.MsgAgeID = rfi.AgeID;
                    r.MoveAction = true;
                    // Until the first rule is saved, prior is still the parent folder picked by the
                    // user, so the first rule made reads from the Inbox whichever age it has.
                    if (prior == _parent)
                    {
                        r.SrcEntryID = _addin.InboxFolder.EntryID;
                        r.SrcStoreID = _addin.InboxFolder.StoreID;
                        r.SourceFolder = _addin.InboxFolder.Name;
                    }
                    else
                    {
                        r.SrcEntryID = prior.EntryID;
                        r.SrcStoreID = prior.StoreID;
                        r.SourceFolder = prior.Name;
                    }
                    // The target is the folder just made or found by AddFolder.
                    r.EntryIDMove = newf.EntryID;
                    r.StoreIDMove = newf.StoreID;
                    // Status is 1 when only read messages are to be filed and 2 otherwise. The
                    // same rule is used for person rules.
                    r.Status = ( chkReadStatus.Checked ? 1 : 2 );
                    r.Active = true;
                    r.SortID = 0;
                    r.Save();
                    prior = newf;
                }
            }
            else if ( rbPerson.Checked ) // By Person
            {
                foreach ( RuleFolderItem rfi in lstPeople.CheckedItems )
                {
                    if ( !lstRulesFolders.Items[row++].Checked )
                        continue;
                    newf = AddFolder( rfi.FolderName );
                    r = new Rules();
                    r.AddNew();
                    r.RuleName = rfi.RuleName;
                    // Chosen from the "received and sent" checkbox, matching the icon shown on the
                    // finish page.
                    r.RuleType = ( chkFromTo.Checked ? 2 : 0 );
                    r.MsgAgeID = 13;
                    r.MoveAction = true;
                    // The sender value follows the same EX or SMTP choice as the From column on
                    // the finish page.
                    r.FromAddress = ( rfi.AddrType == "EX" ? rfi.DisplayName : rfi.SMTP );
                    // Person rules are not chained; each one reads from the Inbox.
                    r.SrcEntryID = _addin.InboxFolder.EntryID;
                    r.SrcStoreID = _addin.InboxFolder.StoreID;
                    r.SourceFolder = _addin.InboxFolder.Name;
                    r.EntryIDMove = newf.EntryID;
                    r.StoreIDMove = newf.StoreID;
                    r.Status = ( chkReadStatus.Checked ? 1 : 2 );
                    r.Active = true;
                    r.SortID = 0;
                    r.Save();
                }
            }
            if ( newf != null )
                Marshal.ReleaseComObject( newf );
            if ( prior != null )
                Marshal.ReleaseComObject ( prior );

            // The message also shows when every finish row was unchecked and nothing was made.
            MessageBox.Show( "Your Folders and Rules have been configured.", "Auto-Mate Information",
                MessageBoxButtons.OK, MessageBoxIcon.Information );

        }
        #endregion Interface Event Handlers

        /// <summary>
        /// Makes a folder under _parent; a folder of that name made by an earlier run is used again.
        /// </summary>
        private Outlook.MAPIFolder AddFolder( string name )
        {
            try
            {
                // Passing olFolderInbox as the type makes a mail folder.
                return _parent.Folders.Add( name, Outlook.OlDefaultFolders.olFolderInbox );
            }
            catch ( Exception )
            {
                // Any failure of Add, not only a clash of names, leads here; if this lookup also
                // throws, the exception leaves the save handler.
                return _parent.Folders[name];
            }
        }

        private void wpgConfigureFolders_CloseFromNext( object sender, Gui.Wizard.PageEventArgs e )
        {
            if ( _parent == null )
            {
                MessageBox.Show( "Please choose a root folder before continuing.", "Auto-Mate: Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning );
                // This blocks the finish page until a parent exists. The save handler also returns
                // silently when _parent is null.
                e.Page = wpgConfigureFolders;
            }
        }

        private void DlgSetupWizard_FormClosed( object sender, System.Windows.Forms.FormClosedEventArgs e )
        {
            // _parent is released here, so it must not be used after the form closes.
            if ( _parent != null )
                Marshal.ReleaseComObject( _parent );
        }

        /// <summary>
        /// Every combo item is expected to be a CBWrapper.
        /// </summary>
        private int GetSelectedValue( System.Windows.Forms.ComboBox cb )
        {

            // val is the 1-based address-list index stored in Load.
            CBWrapper cbw = (CBWrapper)cb.SelectedItem;
            return cbw.val;

        }

        private void wpgChooseContacts_CloseFromNext( object sender, Gui.Wizard.PageEventArgs e )
        {

            // Without at least one checked contact there would be no folder to preview and no rule
            // to save.
            if ( lstPeople.CheckedItems.Count == 0 )
            {
                MessageBox.Show( "Please choose one or more contacts before continuing.", "Auto-Mate: Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning );
                e.Page = wpgChooseContacts;
            }

        }

        private void wizard_CloseFromCancel( object sender, CancelEventArgs e )
        {

            // No folder or rule is created before Finish, so answering Yes leaves nothing behind.
            DialogResult ret = MessageBox.Show( "Are you sure you wish to cancel the Wizard?",
                "Auto-Mate: Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
            if ( ret == DialogResult.No )
                e.Cancel = true;

        }

        /// <summary>
        /// With no parent picked yet the tree stays empty until btnParentFolder_Click fills it.
        /// </summary>
        private void wpgConfigureFolders_ShowFromNext( object sender, System.EventArgs e )
        {
            if ( _parent == null )
                return;
            tvwPreview.BeginUpdate();
            tvwPreview.Nodes.Clear();
            tvwPreview.Nodes.Add( "0", _parent.Name, 0 );
            if ( rbTime.Checked )
            {
                foreach( RuleFolderItem rfi in lstTime.CheckedItems )
                {
                    // Each folder shows under the name it is made with, "3-One Week Old".
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );
                }
            }
            else if ( rbPerson.Checked )
            {
                foreach( RuleFolderItem rfi in lstPeople.CheckedItems )
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );
            }
            tvwPreview.ExpandAll();
            tvwPreview.EndUpdate();
        }

        /// <summary>
        /// Coming back from Finish, the tree is redrawn from the current checks and the parent
        /// already chosen.
        /// </summary>
        private void wpgConfigureFolders_ShowFromBack( object sender, System.EventArgs e )
        {
            if ( _parent == null )
                return;
            tvwPreview.BeginUpdate();
            tvwPreview.Nodes.Clear();
            tvwPreview.Nodes.Add( "0", _parent.Name, 0 );
            if ( rbTime.Checked )
            {
                foreach( RuleFolderItem rfi in lstTime.CheckedItems )
                {
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );
                }
            }
            else if ( rbPerson.Checked )
            {
                foreach( RuleFolderItem rfi in lstPeople.CheckedItems )
                    tvwPreview.Nodes[0].Nodes.Add( "1", rfi.FolderName, 1 );
            }
            tvwPreview.ExpandAll();
            tvwPreview.EndUpdate();

        }

        /// <summary>
        /// Needs a selected row. Double-clicking a row routes here too.
        /// </summary>
        private void btnAdjust_Click(object sender, System.EventArgs e)
        {
            ListViewItem sel = null;
            if ( lstRulesFolders.SelectedItems.Count == 0 )
                return;
            sel = lstRulesFolders.SelectedItems[0];
            // The dialog starts from the row's current rule and folder names.
            DlgItemAdjust dia = new DlgItemAdjust( sel.SubItems[0].Text, sel.SubItems[1].Text );
            dia.ShowDialog();
            // A cancelled dialog changes neither the item nor the row.
            if ( ! dia.Cancelled )
            {
                // We have to see if this is a Time or Person rule/folder combo
                if ( rbTime.Checked )
                    //search the list to find matching descriptors
                    foreach ( RuleFolderItem rfi in lstTime.CheckedItems )
                    {
                        // The first checked item whose rule and folder names both equal the row's
                        // current texts takes the new names. Two items with the same pair would
                        // leave the later one unchanged.
                        if ( sel.SubItems[0].Text == rfi.RuleName && sel.SubItems[1].Text == rfi.FolderName )
                        {
                            // Renaming the item makes later previews, a rebuilt finish list and
                            // the save step use the new names.
                            rfi.RuleName = dia.RuleName;
                            rfi.FolderName = dia.FolderName;
                            break;
                        }
                    }
                else if ( rbPerson.Checked )
                    foreach ( RuleFolderItem rfi in lstPeople.CheckedItems )
                    {
                        if ( sel.SubItems[0].Text == rfi.RuleName && sel.SubItems[1].Text == rfi.FolderName )
                        {
                            rfi.RuleName = dia.RuleName;
                            rfi.FolderName = dia.FolderName;
                            break;
                        }
                    }
                // Now that we've done the search, we can change the listview items
                sel.SubItems[0].Text = dia.RuleName;
                sel.SubItems[1].Text = dia.FolderName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            dia.Dispose();
        }

        private void lstRulesFolders_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // The MouseEventArgs passes as plain EventArgs; the handler acts on the selected row.
            btnAdjust_Click( sender, e );
        }
    }
}
