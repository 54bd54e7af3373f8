/*
 * Edits one stored mail-rule record through a three-tab form: rule type and source folder, message
 * conditions, and actions. The constructor records the rule id and smart-add flag, and Load only
 * arms a timer. The timer's first tick fetches the default Inbox and Sent Items folders, fills the
 * dropdown lists, loads or creates the record and binds the text and check boxes to it. Dropdown
 * choices are not bound: the save button copies their wrapper values in through updateRule, after
 * checking the record's name, actions, target folders and quoting. Folder pickers write entry and
 * store IDs straight into the record. The address and category pickers write into the bound boxes
 * and then move focus so the binding pushes the text back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MyGeneration.dOOdads.sqlite;
using Outlook = Interop.Outlook;
using Redemption;

namespace AutoMate
{
	/// <summary>
	/// Modal dialog that edits one rule record; the caller reads BaseRule and Cancelled afterwards.
	/// </summary>
	public class DlgRuleProperties : Form
	{
		private System.ComponentModel.IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label1;
		private TextBox txtRuleName;
		private Button btnAddUpdate;
		private Button btnCancel;
		private TabPage tabPage3;
		private Label label2;
		private Label label7;
		private ComboBox cmbSetStatus;
		private TextBox txtCopyFolder;
		private Button btnCopyFolder;
		private Label label21;
		private GroupBox grpRuleTypes;
		private GroupBox groupBox2;
		private Button btnSourceFolder;
		private TextBox txtSourceFolder;
		private Label lblSrcFolder;
		private Button btnMoveFolder;
		private TextBox txtMoveFolder;
		private CheckBox chkSetStatus;
		private CheckBox chkMoveTo;
		private CheckBox chkCopyTo;
		private FolderBrowserDialog folderDialog;
		private GroupBox groupBox1;
		private Button btnTo;
		private Label lblTo;
		private TextBox txtTo;
		private Button btnFrom;
		private Label lblFromTo;
		private TextBox txtFrom;
		private GroupBox groupBox3;
		private Label label30;
		private ComboBox cmbOnlyItems;
		private Button btnCategory;
		private Label label29;
		private ComboBox cmbCategoryClause;
		private TextBox txtCategory;
		private Label label26;
		private Label label27;
		private Label label28;
		private ComboBox cmbFlagStatus;
		private ComboBox cmbImportance;
		private ComboBox cmbStatus;
		private Label label25;
		private ComboBox cmbMessageClause;
		private TextBox txtMessage;
		private Label label24;
		private ComboBox cmbSubjectClause;
		private TextBox txtSubject;
		private ComboBox cmbRuleType;
		private Label lblRuleDescription;
		private Label label8;
		private ComboBox cmbAttachments;
		private GroupBox groupBox4;
		private Label label10;
		private Label lblMessageSize;
		private CheckBox chkMessageSize;
		private OpenFileDialog openFileDialog;
		private Label lblFullPath;
		private Button btnCc;
		private Label lblCc;
		private TextBox txtCc;
		private Label lblOlderThan;
		private ComboBox cmbMessageTime;
		private Label label11;
		private Label label3;
		private ComboBox cmbHeaderClause;
		private TextBox txtHeader;
		private TextBox txtMessageSize;
		/// <summary>
		/// Outlook application taken from the add-in; every MAPI namespace lookup in this form goes
		/// through it.
		/// </summary>
		private Outlook._Application _olApp;
		private AddinModule _addin;
		private Timer _startuptimer;
		/// <summary>
		/// Default Inbox and Sent Items, fetched once on the first timer tick and released in
		/// FormClosed; ExtractFields compares against their IDs and configureRuleType copies them
		/// into the record.
		/// </summary>
		private Outlook.MAPIFolder _inboxFolder;
		private Outlook.MAPIFolder _sentitemsFolder;
		/// <summary>
		/// When set and the rule is new, BindFields calls ExtractFields to prefill the record from
		/// the message selected in the explorer.
		/// </summary>
		private bool _smartadd;
		/// <summary>
		/// Starts true, so every way of closing except a successful save reports a cancel to the
		/// caller.
		/// </summary>
		private bool _cancelled = true;
		/// <summary>
		/// 0 means a new record; a positive value is the key passed to LoadByPrimaryKey.
		/// </summary>
		private long _ruleid;
		/// <summary>
		/// Record being edited. It stays null until BindFields creates it, which is why
		/// configureRuleType and ExtractFields test for null.
		/// </summary>
		private Rules _rule;
		/// <summary>
		/// Pending change stored by UpdateField and applied by postUpdateField once the controls
		/// are bound; the flag says whether one is waiting.
		/// </summary>
		private bool _postupdate;
		private int _postupdatefield;
		private string _postupdatedata;
		private int _postupdateaction;
		private System.Windows.Forms.ToolTip _toolTip;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblRuleDescription = new System.Windows.Forms.Label();
			this.grpRuleTypes = new System.Windows.Forms.GroupBox();
			this.lblOlderThan = new System.Windows.Forms.Label();
			this.cmbMessageTime = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.lblFullPath = new System.Windows.Forms.Label();
			this.cmbRuleType = new System.Windows.Forms.ComboBox();
			this.btnSourceFolder = new System.Windows.Forms.Button();
			this.txtSourceFolder = new System.Windows.Forms.TextBox();
			this.lblSrcFolder = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.chkMessageSize = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.lblMessageSize = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbHeaderClause = new System.Windows.Forms.ComboBox();
			this.txtHeader = new System.Windows.Forms.TextBox();
			this.cmbAttachments = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbOnlyItems = new System.Windows.Forms.ComboBox();
			this.btnCategory = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.cmbCategoryClause = new System.Windows.Forms.ComboBox();
			this.txtCategory = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.cmbFlagStatus = new System.Windows.Forms.ComboBox();
			this.cmbImportance = new System.Windows.Forms.ComboBox();
			this.cmbStatus = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.cmbMessageClause = new System.Windows.Forms.ComboBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.cmbSubjectClause = new System.Windows.Forms.ComboBox();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnCc = new System.Windows.Forms.Button();
			this.lblCc = new System.Windows.Forms.Label();
			this.txtCc = new System.Windows.Forms.TextBox();
			this.btnTo = new System.Windows.Forms.Button();
			this.lblTo = new System.Windows.Forms.Label();
			this.txtTo = new System.Windows.Forms.TextBox();
			this.btnFrom = new System.Windows.Forms.Button();
			this.lblFromTo = new System.Windows.Forms.Label();
			this.txtFrom = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.chkMoveTo = new System.Windows.Forms.CheckBox();
			this.chkCopyTo = new System.Windows.Forms.CheckBox();
			this.chkSetStatus = new System.Windows.Forms.CheckBox();
			this.btnMoveFolder = new System.Windows.Forms.Button();
			this.txtMoveFolder = new System.Windows.Forms.TextBox();
			this.btnCopyFolder = new System.Windows.Forms.Button();
			this.txtCopyFolder = new System.Windows.Forms.TextBox();
			this.cmbSetStatus = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtRuleName = new System.Windows.Forms.TextBox();
			this.btnAddUpdate = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.txtMessageSize = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.grpRuleTypes.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(13, 41);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(505, 454);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.grpRuleTypes);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(497, 428);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Rule Basics";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblRuleDescription);
			this.groupBox2.Location = new System.Drawing.Point(28, 262);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(448, 122);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Description";
			// 
			// lblRuleDescription
			// 
			this.lblRuleDescription.Location = new System.Drawing.Point(29, 33);
			this.lblRuleDescription.Name = "lblRuleDescription";
			this.lblRuleDescription.Size = new System.Drawing.Size(370, 72);
			this.lblRuleDescription.TabIndex = 0;
			this.lblRuleDescription.Text = "Description";
			// 
			// grpRuleTypes
			// 
			this.grpRuleTypes.Controls.Add(this.lblOlderThan);
			this.grpRuleTypes.Controls.Add(this.cmbMessageTime);
			this.grpRuleTypes.Controls.Add(this.label11);
			this.grpRuleTypes.Controls.Add(this.lblFullPath);
			this.grpRuleTypes.Controls.Add(this.cmbRuleType);
			this.grpRuleTypes.Controls.Add(this.btnSourceFolder);
			this.grpRuleTypes.Controls.Add(this.txtSourceFolder);
			this.grpRuleTypes.Controls.Add(this.lblSrcFolder);
			this.grpRuleTypes.Location = new System.Drawing.Point(28, 34);
			this.grpRuleTypes.Name = "grpRuleTypes";
			this.grpRuleTypes.Size = new System.Drawing.Size(448, 214);
			this.grpRuleTypes.TabIndex = 1;
			this.grpRuleTypes.TabStop = false;
			this.grpRuleTypes.Text = "Rule Types";
			// 
			// lblOlderThan
			// 
			this.lblOlderThan.Location = new System.Drawing.Point(29, 69);
			this.lblOlderThan.Name = "lblOlderThan";
			this.lblOlderThan.Size = new System.Drawing.Size(73, 16);
			this.lblOlderThan.TabIndex = 2;
			this.lblOlderThan.Text = "Older Than:";
			this.lblOlderThan.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbMessageTime
			// 
			this.cmbMessageTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMessageTime.FormattingEnabled = true;
			this.cmbMessageTime.Location = new System.Drawing.Point(108, 65);
			this.cmbMessageTime.Name = "cmbMessageTime";
			this.cmbMessageTime.Size = new System.Drawing.Size(149, 21);
			this.cmbMessageTime.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(68, 34);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Type:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblFullPath
			// 
			this.lblFullPath.AutoEllipsis = true;
			this.lblFullPath.Location = new System.Drawing.Point(105, 129);
			this.lblFullPath.Name = "lblFullPath";
			this.lblFullPath.Size = new System.Drawing.Size(289, 45);
			this.lblFullPath.TabIndex = 7;
			// 
			// cmbRuleType
			// 
			this.cmbRuleType.BackColor = System.Drawing.SystemColors.Window;
			this.cmbRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRuleType.FormattingEnabled = true;
			this.cmbRuleType.Location = new System.Drawing.Point(108, 34);
			this.cmbRuleType.Name = "cmbRuleType";
			this.cmbRuleType.Size = new System.Drawing.Size(291, 21);
			this.cmbRuleType.TabIndex = 1;
			this.cmbRuleType.SelectedIndexChanged += new System.EventHandler(this.cmbRuleType_SelectedIndexChanged);
			// 
			// btnSourceFolder
			// 
			this.btnSourceFolder.Location = new System.Drawing.Point(373, 93);
			this.btnSourceFolder.Name = "btnSourceFolder";
			this.btnSourceFolder.Size = new System.Drawing.Size(26, 23);
			this.btnSourceFolder.TabIndex = 6;
			this.btnSourceFolder.Text = "...";
			this.btnSourceFolder.UseVisualStyleBackColor = true;
			this.btnSourceFolder.Click += new System.EventHandler(this.btnSourceFolder_Click);
			// 
			// txtSourceFolder
			// 
			this.txtSourceFolder.BackColor = System.Drawing.SystemColors.Window;
			this.txtSourceFolder.Location = new System.Drawing.Point(108, 96);
			this.txtSourceFolder.Name = "txtSourceFolder";
			this.txtSourceFolder.ReadOnly = true;
			this.txtSourceFolder.Size = new System.Drawing.Size(259, 20);
			this.txtSourceFolder.TabIndex = 5;
			// 
			// lblSrcFolder
			// 
			this.lblSrcFolder.AutoSize = true;
			this.lblSrcFolder.Location = new System.Drawing.Point(26, 99);
			this.lblSrcFolder.Name = "lblSrcFolder";
			this.lblSrcFolder.Size = new System.Drawing.Size(76, 13);
			this.lblSrcFolder.TabIndex = 4;
			this.lblSrcFolder.Text = "Source Folder:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(25, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(230, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Select how or when your rule should be applied";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(497, 428);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Message Properties";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtMessageSize);
			this.groupBox4.Controls.Add(this.chkMessageSize);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.lblMessageSize);
			this.groupBox4.Location = new System.Drawing.Point(19, 376);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(460, 42);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Message Size";
			// 
			// chkMessageSize
			// 
			this.chkMessageSize.AutoSize = true;
			this.chkMessageSize.Location = new System.Drawing.Point(85, 15);
			this.chkMessageSize.Name = "chkMessageSize";
			this.chkMessageSize.Size = new System.Drawing.Size(90, 17);
			this.chkMessageSize.TabIndex = 0;
			this.chkMessageSize.Text = "Consider Size";
			this.chkMessageSize.UseVisualStyleBackColor = true;
			this.chkMessageSize.CheckedChanged += new System.EventHandler(this.chkMessageSize_CheckedChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(412, 15);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(21, 20);
			this.label10.TabIndex = 3;
			this.label10.Text = "KB";
			// 
			// lblMessageSize
			// 
			this.lblMessageSize.Location = new System.Drawing.Point(210, 15);
			this.lblMessageSize.Name = "lblMessageSize";
			this.lblMessageSize.Size = new System.Drawing.Size(75, 20);
			this.lblMessageSize.TabIndex = 1;
			this.lblMessageSize.Text = "Greater than:";
			this.lblMessageSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.cmbHeaderClause);
			this.groupBox3.Controls.Add(this.txtHeader);
			this.groupBox3.Controls.Add(this.cmbAttachments);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label30);
			this.groupBox3.Controls.Add(this.cmbOnlyItems);
			this.groupBox3.Controls.Add(this.btnCategory);
			this.groupBox3.Controls.Add(this.label29);
			this.groupBox3.Controls.Add(this.cmbCategoryClause);
			this.groupBox3.Controls.Add(this.txtCategory);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.cmbFlagStatus);
			this.groupBox3.Controls.Add(this.cmbImportance);
			this.groupBox3.Controls.Add(this.cmbStatus);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.cmbMessageClause);
			this.groupBox3.Controls.Add(this.txtMessage);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.cmbSubjectClause);
			this.groupBox3.Controls.Add(this.txtSubject);
			this.groupBox3.Location = new System.Drawing.Point(19, 143);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(460, 227);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Other properties";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(17, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 20);
			this.label3.TabIndex = 20;
			this.label3.Text = "Header:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbHeaderClause
			// 
			this.cmbHeaderClause.BackColor = System.Drawing.SystemColors.Window;
			this.cmbHeaderClause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHeaderClause.FormattingEnabled = true;
			this.cmbHeaderClause.Location = new System.Drawing.Point(85, 103);
			this.cmbHeaderClause.Name = "cmbHeaderClause";
			this.cmbHeaderClause.Size = new System.Drawing.Size(55, 21);
			this.cmbHeaderClause.TabIndex = 21;
			// 
			// txtHeader
			// 
			this.txtHeader.Location = new System.Drawing.Point(146, 104);
			this.txtHeader.Name = "txtHeader";
			this.txtHeader.Size = new System.Drawing.Size(263, 20);
			this.txtHeader.TabIndex = 22;
			// 
			// cmbAttachments
			// 
			this.cmbAttachments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAttachments.FormattingEnabled = true;
			this.cmbAttachments.Location = new System.Drawing.Point(291, 170);
			this.cmbAttachments.Name = "cmbAttachments";
			this.cmbAttachments.Size = new System.Drawing.Size(118, 21);
			this.cmbAttachments.TabIndex = 17;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(201, 173);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Attachments:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(198, 146);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(87, 17);
			this.label30.TabIndex = 12;
			this.label30.Text = "Only Items That:";
			this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbOnlyItems
			// 
			this.cmbOnlyItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOnlyItems.FormattingEnabled = true;
			this.cmbOnlyItems.Location = new System.Drawing.Point(291, 142);
			this.cmbOnlyItems.Name = "cmbOnlyItems";
			this.cmbOnlyItems.Size = new System.Drawing.Size(118, 21);
			this.cmbOnlyItems.TabIndex = 13;
			// 
			// btnCategory
			// 
			this.btnCategory.Location = new System.Drawing.Point(415, 79);
			this.btnCategory.Name = "btnCategory";
			this.btnCategory.Size = new System.Drawing.Size(26, 23);
			this.btnCategory.TabIndex = 9;
			this.btnCategory.Text = "...";
			this.btnCategory.UseVisualStyleBackColor = true;
			this.btnCategory.Click += new System.EventHandler(this.btnCategory_Click);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(17, 79);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(63, 20);
			this.label29.TabIndex = 6;
			this.label29.Text = "Category:";
			this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbCategoryClause
			// 
			this.cmbCategoryClause.BackColor = System.Drawing.SystemColors.Window;
			this.cmbCategoryClause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategoryClause.FormattingEnabled = true;
			this.cmbCategoryClause.Location = new System.Drawing.Point(85, 78);
			this.cmbCategoryClause.Name = "cmbCategoryClause";
			this.cmbCategoryClause.Size = new System.Drawing.Size(55, 21);
			this.cmbCategoryClause.TabIndex = 7;
			// 
			// txtCategory
			// 
			this.txtCategory.Location = new System.Drawing.Point(146, 79);
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.Size = new System.Drawing.Size(263, 20);
			this.txtCategory.TabIndex = 8;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(12, 200);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(67, 16);
			this.label26.TabIndex = 18;
			this.label26.Text = "Flag Status:";
			this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(9, 170);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(70, 17);
			this.label27.TabIndex = 14;
			this.label27.Text = "Importance:";
			this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(16, 146);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(63, 17);
			this.label28.TabIndex = 10;
			this.label28.Text = "Status:";
			this.label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbFlagStatus
			// 
			this.cmbFlagStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFlagStatus.FormattingEnabled = true;
			this.cmbFlagStatus.Location = new System.Drawing.Point(85, 196);
			this.cmbFlagStatus.Name = "cmbFlagStatus";
			this.cmbFlagStatus.Size = new System.Drawing.Size(96, 21);
			this.cmbFlagStatus.TabIndex = 19;
			// 
			// cmbImportance
			// 
			this.cmbImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImportance.FormattingEnabled = true;
			this.cmbImportance.Location = new System.Drawing.Point(85, 169);
			this.cmbImportance.Name = "cmbImportance";
			this.cmbImportance.Size = new System.Drawing.Size(96, 21);
			this.cmbImportance.TabIndex = 15;
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Location = new System.Drawing.Point(85, 142);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(96, 21);
			this.cmbStatus.TabIndex = 11;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(27, 53);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(53, 16);
			this.label25.TabIndex = 3;
			this.label25.Text = "Message:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbMessageClause
			// 
			this.cmbMessageClause.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMessageClause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMessageClause.FormattingEnabled = true;
			this.cmbMessageClause.Location = new System.Drawing.Point(85, 53);
			this.cmbMessageClause.Name = "cmbMessageClause";
			this.cmbMessageClause.Size = new System.Drawing.Size(55, 21);
			this.cmbMessageClause.TabIndex = 4;
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(146, 53);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(263, 20);
			this.txtMessage.TabIndex = 5;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(27, 27);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(53, 16);
			this.label24.TabIndex = 0;
			this.label24.Text = "Subject:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cmbSubjectClause
			// 
			this.cmbSubjectClause.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSubjectClause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSubjectClause.FormattingEnabled = true;
			this.cmbSubjectClause.Location = new System.Drawing.Point(85, 27);
			this.cmbSubjectClause.Name = "cmbSubjectClause";
			this.cmbSubjectClause.Size = new System.Drawing.Size(55, 21);
			this.cmbSubjectClause.TabIndex = 1;
			this.cmbSubjectClause.SelectedIndexChanged += new System.EventHandler(this.cmbSubjectClause_SelectedIndexChanged);
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(146, 27);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(263, 20);
			this.txtSubject.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnCc);
			this.groupBox1.Controls.Add(this.lblCc);
			this.groupBox1.Controls.Add(this.txtCc);
			this.groupBox1.Controls.Add(this.btnTo);
			this.groupBox1.Controls.Add(this.lblTo);
			this.groupBox1.Controls.Add(this.txtTo);
			this.groupBox1.Controls.Add(this.btnFrom);
			this.groupBox1.Controls.Add(this.lblFromTo);
			this.groupBox1.Controls.Add(this.txtFrom);
			this.groupBox1.Location = new System.Drawing.Point(19, 30);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(460, 107);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Addressing";
			// 
			// btnCc
			// 
			this.btnCc.Location = new System.Drawing.Point(415, 73);
			this.btnCc.Name = "btnCc";
			this.btnCc.Size = new System.Drawing.Size(26, 23);
			this.btnCc.TabIndex = 8;
			this.btnCc.Text = "...";
			this.btnCc.UseVisualStyleBackColor = true;
			this.btnCc.Click += new System.EventHandler(this.btnCc_Click);
			// 
			// lblCc
			// 
			this.lblCc.Location = new System.Drawing.Point(8, 75);
			this.lblCc.Name = "lblCc";
			this.lblCc.Size = new System.Drawing.Size(71, 16);
			this.lblCc.TabIndex = 6;
			this.lblCc.Text = "Cc:";
			this.lblCc.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCc
			// 
			this.txtCc.BackColor = System.Drawing.SystemColors.Window;
			this.txtCc.Location = new System.Drawing.Point(85, 75);
			this.txtCc.Name = "txtCc";
			this.txtCc.Size = new System.Drawing.Size(323, 20);
			this.txtCc.TabIndex = 7;
			// 
			// btnTo
			// 
			this.btnTo.Location = new System.Drawing.Point(415, 44);
			this.btnTo.Name = "btnTo";
			this.btnTo.Size = new System.Drawing.Size(26, 23);
			this.btnTo.TabIndex = 5;
			this.btnTo.Text = "...";
			this.btnTo.UseVisualStyleBackColor = true;
			this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(8, 46);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(71, 16);
			this.lblTo.TabIndex = 3;
			this.lblTo.Text = "To:";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtTo
			// 
			this.txtTo.BackColor = System.Drawing.SystemColors.Window;
			this.txtTo.Location = new System.Drawing.Point(85, 46);
			this.txtTo.Name = "txtTo";
			this.txtTo.Size = new System.Drawing.Size(323, 20);
			this.txtTo.TabIndex = 4;
			// 
			// btnFrom
			// 
			this.btnFrom.Location = new System.Drawing.Point(415, 16);
			this.btnFrom.Name = "btnFrom";
			this.btnFrom.Size = new System.Drawing.Size(26, 23);
			this.btnFrom.TabIndex = 2;
			this.btnFrom.Text = "...";
			this.btnFrom.UseVisualStyleBackColor = true;
			this.btnFrom.Click += new System.EventHandler(this.btnFrom_Click);
			// 
			// lblFromTo
			// 
			this.lblFromTo.Location = new System.Drawing.Point(6, 18);
			this.lblFromTo.Name = "lblFromTo";
			this.lblFromTo.Size = new System.Drawing.Size(73, 16);
			this.lblFromTo.TabIndex = 0;
			this.lblFromTo.Text = "From:";
			this.lblFromTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtFrom
			// 
			this.txtFrom.BackColor = System.Drawing.SystemColors.Window;
			this.txtFrom.Location = new System.Drawing.Point(85, 18);
			this.txtFrom.Name = "txtFrom";
			this.txtFrom.Size = new System.Drawing.Size(324, 20);
			this.txtFrom.TabIndex = 1;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(16, 10);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(280, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "Only consider messages that have the following properties";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.chkMoveTo);
			this.tabPage3.Controls.Add(this.chkCopyTo);
			this.tabPage3.Controls.Add(this.chkSetStatus);
			this.tabPage3.Controls.Add(this.btnMoveFolder);
			this.tabPage3.Controls.Add(this.txtMoveFolder);
			this.tabPage3.Controls.Add(this.btnCopyFolder);
			this.tabPage3.Controls.Add(this.txtCopyFolder);
			this.tabPage3.Controls.Add(this.cmbSetStatus);
			this.tabPage3.Controls.Add(this.label7);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(497, 428);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Actions";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// chkMoveTo
			// 
			this.chkMoveTo.AutoSize = true;
			this.chkMoveTo.Location = new System.Drawing.Point(25, 83);
			this.chkMoveTo.Name = "chkMoveTo";
			this.chkMoveTo.Size = new System.Drawing.Size(69, 17);
			this.chkMoveTo.TabIndex = 34;
			this.chkMoveTo.Text = "Move To";
			this.chkMoveTo.UseVisualStyleBackColor = true;
			this.chkMoveTo.CheckedChanged += new System.EventHandler(this.chkMoveTo_CheckedChanged);
			// 
			// chkCopyTo
			// 
			this.chkCopyTo.AutoSize = true;
			this.chkCopyTo.Location = new System.Drawing.Point(25, 57);
			this.chkCopyTo.Name = "chkCopyTo";
			this.chkCopyTo.Size = new System.Drawing.Size(66, 17);
			this.chkCopyTo.TabIndex = 31;
			this.chkCopyTo.Text = "Copy To";
			this.chkCopyTo.UseVisualStyleBackColor = true;
			this.chkCopyTo.CheckedChanged += new System.EventHandler(this.chkCopyTo_CheckedChanged);
			// 
			// chkSetStatus
			// 
			this.chkSetStatus.AutoSize = true;
			this.chkSetStatus.Location = new System.Drawing.Point(25, 31);
			this.chkSetStatus.Name = "chkSetStatus";
			this.chkSetStatus.Size = new System.Drawing.Size(56, 17);
			this.chkSetStatus.TabIndex = 1;
			this.chkSetStatus.Text = "Status";
			this.chkSetStatus.UseVisualStyleBackColor = true;
			this.chkSetStatus.CheckedChanged += new System.EventHandler(this.chkSetStatus_CheckedChanged);
			// 
			// btnMoveFolder
			// 
			this.btnMoveFolder.Location = new System.Drawing.Point(448, 81);
			this.btnMoveFolder.Name = "btnMoveFolder";
			this.btnMoveFolder.Size = new System.Drawing.Size(26, 23);
			this.btnMoveFolder.TabIndex = 36;
			this.btnMoveFolder.Text = "...";
			this.btnMoveFolder.UseVisualStyleBackColor = true;
			this.btnMoveFolder.Click += new System.EventHandler(this.btnMoveFolder_Click);
			// 
			// txtMoveFolder
			// 
			this.txtMoveFolder.BackColor = System.Drawing.SystemColors.Window;
			this.txtMoveFolder.Location = new System.Drawing.Point(111, 83);
			this.txtMoveFolder.Name = "txtMoveFolder";
			this.txtMoveFolder.ReadOnly = true;
			this.txtMoveFolder.Size = new System.Drawing.Size(331, 20);
			this.txtMoveFolder.TabIndex = 35;
			// 
			// btnCopyFolder
			// 
			this.btnCopyFolder.Location = new System.Drawing.Point(448, 56);
			this.btnCopyFolder.Name = "btnCopyFolder";
			this.btnCopyFolder.Size = new System.Drawing.Size(26, 23);
			this.btnCopyFolder.TabIndex = 33;
			this.btnCopyFolder.Text = "...";
			this.btnCopyFolder.UseVisualStyleBackColor = true;
			this.btnCopyFolder.Click += new System.EventHandler(this.btnCopyFolder_Click);
			// 
			// txtCopyFolder
			// 
			this.txtCopyFolder.BackColor = System.Drawing.SystemColors.Window;
			this.txtCopyFolder.Location = new System.Drawing.Point(111, 58);
			this.txtCopyFolder.Name = "txtCopyFolder";
			this.txtCopyFolder.ReadOnly = true;
			this.txtCopyFolder.Size = new System.Drawing.Size(331, 20);
			this.txtCopyFolder.TabIndex = 32;
			// 
			// cmbSetStatus
			// 
			this.cmbSetStatus.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSetStatus.FormattingEnabled = true;
			this.cmbSetStatus.Location = new System.Drawing.Point(111, 31);
			this.cmbSetStatus.Name = "cmbSetStatus";
			this.cmbSetStatus.Size = new System.Drawing.Size(114, 21);
			this.cmbSetStatus.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 11);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(291, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Perform the following actions in sequence from top to bottom";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Rule Name";
			// 
			// txtRuleName
			// 
			this.txtRuleName.Location = new System.Drawing.Point(83, 10);
			this.txtRuleName.Name = "txtRuleName";
			this.txtRuleName.Size = new System.Drawing.Size(431, 20);
			this.txtRuleName.TabIndex = 1;
			// 
			// btnAddUpdate
			// 
			this.btnAddUpdate.Location = new System.Drawing.Point(183, 501);
			this.btnAddUpdate.Name = "btnAddUpdate";
			this.btnAddUpdate.Size = new System.Drawing.Size(83, 23);
			this.btnAddUpdate.TabIndex = 3;
			this.btnAddUpdate.Text = "Add Rule";
			this.btnAddUpdate.UseVisualStyleBackColor = true;
			this.btnAddUpdate.Click += new System.EventHandler(this.btnAddUpdate_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(272, 501);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// folderDialog
			// 
			this.folderDialog.RootFolder = System.Environment.SpecialFolder.DesktopDirectory;
			// 
			// txtMessageSize
			// 
			this.txtMessageSize.BackColor = System.Drawing.SystemColors.Window;
			this.txtMessageSize.Location = new System.Drawing.Point(291, 13);
			this.txtMessageSize.Name = "txtMessageSize";
			this.txtMessageSize.Size = new System.Drawing.Size(115, 20);
			this.txtMessageSize.TabIndex = 5;
			this.txtMessageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessageSize_KeyPress);
			// 
			// DlgRuleProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(530, 530);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAddUpdate);
			this.Controls.Add(this.txtRuleName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRuleProperties";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auto-Mate Rule Properties";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgRuleProperties_FormClosed);
			this.Load += new System.EventHandler(this.DlgRuleProperties_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.grpRuleTypes.ResumeLayout(false);
			this.grpRuleTypes.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Only builds the controls. The startup tick uses _olApp and _addin, which only the
		/// three-argument constructor sets.
		/// </summary>
		public DlgRuleProperties()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ruleid 0 starts a new rule and a positive ruleid loads one. smartadd only matters for a
		/// new rule.
		/// </summary>
		public DlgRuleProperties(AddinModule addin, long ruleid, bool smartadd): this()
		{
			_addin = addin;
			_olApp = addin.OutlookApp;
			_ruleid = ruleid;
			_smartadd = smartadd;
			// The label only tells new and existing rules apart; the save handler does not read it
			// and follows the same path for both.
			btnAddUpdate.Text = (ruleid == 0) ? "Add Rule" : "Update Rule";
			// UpdateField sets this flag again if it is called after construction and before the
			// first tick.
			_postupdate = false;
		}

		private void DlgRuleProperties_Load(object sender, EventArgs e)
		{
			// Setup runs from a one-shot 50 ms timer, so it happens from the message loop after
			// Load returns rather than inside Load.
			_startuptimer = new Timer();
			_startuptimer.Tick += new System.EventHandler(ServiceStartupTimer);
			_startuptimer.Interval = 50;
			// The tick handler disables the timer on its first run, so this interval only delays
			// the setup once.
			_startuptimer.Enabled = true;
		}

		/// <summary>
		/// Runs the whole setup on the first tick: wait cursor, default folders, list filling,
		/// binding, then any pending UpdateField change.
		/// </summary>
		private void ServiceStartupTimer(object sender, EventArgs e)
		{
			Outlook._NameSpace ns;
			Cursor.Current = Cursors.WaitCursor;

			// Disabled first so the setup runs only once.
			_startuptimer.Enabled = false;

			_toolTip = new System.Windows.Forms.ToolTip();
			// The namespace is fetched here as a local and not kept; each picker and folder lookup
			// below fetches it again.
			ns = _olApp.GetNamespace("MAPI");
			_inboxFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
			_sentitemsFolder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail);

			// Inbox and Sent Items must be fetched before this, since ExtractFields and
			// configureRuleType compare against them. The lists must be filled before BindFields
			// selects items in them.
			InitializeDropdownLists();
			BindFields();

			// Values passed to UpdateField are applied here, after binding, so the call must come
			// before this tick runs.
			if(_postupdate)
			{
				postUpdateField();
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Releases the two default folders fetched at startup. Folders picked with the buttons are
		/// released right after use.
		/// </summary>
		private void DlgRuleProperties_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(_inboxFolder != null)
			{
				Marshal.ReleaseComObject(_inboxFolder);
			}

			if(_sentitemsFolder != null)
			{
				Marshal.ReleaseComObject(_sentitemsFolder);
			}
		}

		private void btnAddUpdate_Click(object sender, EventArgs e)
		{
			string actionWarnings;

			// These checks read _rule, not the controls, so they see a box's text only after its
			// binding has written it back.
			if(_rule.RuleName.Length == 0)
			{
				MessageBox.Show("A Rule Name is required before saving your changes.",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if(!actionsConfigured())
			{
				MessageBox.Show("There are no actions configured for this rule.",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage3;
				return;
			}

			// A folder counts as the same only when both its entry ID and its store ID match.
			if(_rule.MoveAction && _rule.EntryIDMove == _rule.SrcEntryID && _rule.StoreIDMove == _rule.SrcStoreID)
			{
				MessageBox.Show("You cannot move messages to the same folder being scanned.",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage3;
				return;
			}

			// actionsVerified returns one line per problem, or an empty string when each enabled
			// folder action has a folder.
			actionWarnings = actionsVerified();
			if(actionWarnings.Length > 0)
			{
				MessageBox.Show("Please correct the following problems before saving:\r\n\r\n"
								   + actionWarnings,
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage3;
				return;
			}

			// Subject, Message and Header are checked in that order, and the first unmatched one
			// stops the save and shows the conditions tab.
			if(!Util.QuotesMatched(_rule.Subject))
			{
				MessageBox.Show("There are unmatched quotes in the Subject text",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage2;
				return;
			}

			if(!Util.QuotesMatched(_rule.Message))
			{
				MessageBox.Show("There are unmatched quotes in the Message text",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage2;
				return;
			}

			if(!Util.QuotesMatched(_rule.Header))
			{
				MessageBox.Show("There are unmatched quotes in the Header text",
								   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tabControl1.SelectedTab = tabPage2;
				return;
			}

			// Each Focus call makes the box focused before it validate, which with the binding's
			// default update mode writes its Text into _rule; the last call validates txtCategory.
			// Setting Text alone does not reach the record.
			txtRuleName.Focus();
			txtFrom.Text = adjustAddress(txtFrom.Text);
			txtFrom.Focus();
			txtTo.Text = adjustAddress(txtTo.Text);
			txtTo.Focus();
			txtCc.Text = adjustAddress(txtCc.Text);
			txtCc.Focus();
			txtCategory.Text = adjustAddress(txtCategory.Text);
			txtCategory.Focus();
			btnCategory.Focus();

			// updateRule returns false when the user backs out of the empty-rule prompt or a type
			// 5 rule has no source folder. The dialog then stays open with _cancelled still true.
			if(updateRule())
			{
				_cancelled = false;
				// Closing ends ShowDialog without disposing the form, and leaves the caller's window
				// usable (under Mono a hidden modal form keeps blocking it). _cancelled is cleared
				// only after a successful save.
				this.Close();
			}
		}

		/// <summary>
		/// The button's DialogResult of Cancel ends ShowDialog by itself; this handler only sets
		/// the flag the caller reads.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			_cancelled = true;
		}

		/// <summary>
		/// PickFolder returns null when the user dismisses the picker, which leaves the record and
		/// box untouched. Only the IDs go into the record here; updateRule later copies the box
		/// text into SourceFolder.
		/// </summary>
		private void btnSourceFolder_Click(object sender, EventArgs e)
		{
			Outlook.MAPIFolder folder;
			Outlook._NameSpace ns;

			ns = _olApp.GetNamespace("MAPI");
			folder = ns.PickFolder();
			if(folder != null)
			{
				txtSourceFolder.Text = folder.Name;
				_rule.SrcEntryID = folder.EntryID;
				_rule.SrcStoreID = folder.StoreID;
				// The path is built before the release because GetFolderPath walks up from this
				// same COM object.
				lblFullPath.Text = GetFolderPath(folder);
				Marshal.ReleaseComObject(folder);
			}
		}

		/// <summary>
		/// Same pattern as the source picker. The box shows the name only, and for a saved rule
		/// BindFields refills it from the stored IDs through GetFolderName.
		/// </summary>
		private void btnCopyFolder_Click(object sender, EventArgs e)
		{
			Outlook.MAPIFolder folder;
			Outlook._NameSpace ns;

			ns = _olApp.GetNamespace("MAPI");
			folder = ns.PickFolder();
			if(folder != null)
			{
				txtCopyFolder.Text = folder.Name;
				_rule.EntryIDCopy = folder.EntryID;
				_rule.StoreIDCopy = folder.StoreID;
				Marshal.ReleaseComObject(folder);
			}
		}

		private void btnMoveFolder_Click(object sender, EventArgs e)
		{
			Outlook.MAPIFolder folder;
			Outlook._NameSpace ns;

			ns = _olApp.GetNamespace("MAPI");
			folder = ns.PickFolder();
			if(folder != null)
			{
				txtMoveFolder.Text = folder.Name;
				_rule.EntryIDMove = folder.EntryID;
				_rule.StoreIDMove = folder.StoreID;
				Marshal.ReleaseComObject(folder);
			}
		}

		/// <summary>
		/// SelectContact returns an empty string when nothing usable was chosen, and then the box
		/// keeps its text.
		/// </summary>
		private void btnFrom_Click(object sender, EventArgs e)
		{
			string res;

			res = SelectContact();
			if(res != "")
			{
				// The picked addresses replace whatever was typed; they are not appended.
				txtFrom.Text = res;
				// Focusing the box and then leaving it makes the binding copy the picked text into
				// _rule.
				txtFrom.Focus();
				btnFrom.Focus();
			}
		}

		private void btnTo_Click(object sender, EventArgs e)
		{
			string res;

			res = SelectContact();
			if(res != "")
			{
				txtTo.Text = res;
				txtTo.Focus();
				btnTo.Focus();
			}
		}

		private void btnCc_Click(object sender, EventArgs e)
		{
			string res;

			res = SelectContact();
			if(res != "")
			{
				txtCc.Text = res;
				txtCc.Focus();
				btnCc.Focus();
			}
		}

		/// <summary>
		/// BindFields also calls this and the three handlers below directly with null arguments;
		/// none of them reads sender or e.
		/// </summary>
		private void chkSetStatus_CheckedChanged(object sender, EventArgs e)
		{
			cmbSetStatus.Enabled = chkSetStatus.Checked;
		}

		private void chkCopyTo_CheckedChanged(object sender, EventArgs e)
		{
			txtCopyFolder.Enabled = chkCopyTo.Checked;
			btnCopyFolder.Enabled = chkCopyTo.Checked;
		}

		private void chkMoveTo_CheckedChanged(object sender, EventArgs e)
		{
			txtMoveFolder.Enabled = chkMoveTo.Checked;
			btnMoveFolder.Enabled = chkMoveTo.Checked;
		}

		private void chkMessageSize_CheckedChanged(object sender, EventArgs e)
		{
			lblMessageSize.Enabled = chkMessageSize.Checked;
			txtMessageSize.Enabled = chkMessageSize.Checked;
		}

		/// <summary>
		/// Raised by user changes and also when BindFields assigns the DataSource and the
		/// SelectedValue.
		/// </summary>
		private void cmbRuleType_SelectedIndexChanged(object sender, EventArgs e)
		{
			configureRuleType();
		}

		/// <summary>
		/// Seeds the category dialog with the current text and writes back only when that dialog
		/// reports no cancel; the dialog is disposed either way.
		/// </summary>
		private void btnCategory_Click(object sender, EventArgs e)
		{
			DlgCategories dlg = new DlgCategories(_addin);

			dlg.Categories = txtCategory.Text;
			dlg.ShowDialog();
			if(!dlg.Cancelled)
			{
				txtCategory.Text = dlg.Categories;
				txtCategory.Focus();
				btnCategory.Focus();
			}
			dlg.Dispose();
		}

		private void cmbSubjectClause_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clause 3 is "Empty", which needs no text.
			if(GetSelectedValue(cmbSubjectClause) == 3)
			{
				// Disabling does not clear the text. The record keeps it, and emptyRule ignores it
				// only while the clause is 3.
				txtSubject.Enabled = false;
			}
			else
			{
				txtSubject.Enabled = true;
			}
		}

		/// <summary>
		/// True unless the last save succeeded; the setter lets a caller reset it.
		/// </summary>
		public bool Cancelled
		{
			get{return _cancelled;}
			set{_cancelled = value;}
		}

		/// <summary>
		/// The edited record. It is null until the startup tick has run, and after a cancel it can
		/// still hold edits the bindings wrote.
		/// </summary>
		public Rules BaseRule
		{
			get{return _rule;}
		}

		/// <summary>
		/// tabid indexes the pages in order: 0 rule basics, 1 message properties, 2 actions. An
		/// index outside the collection throws.
		/// </summary>
		public void ActivateTab(int tabid)
		{
			tabControl1.SelectedTab = tabControl1.TabPages[tabid];
		}

		/// <summary>
		/// Field 0 targets From and 1 targets To; action 0 appends and any other action replaces.
		/// Example: From holds "a@x", data "b@y", action 0 gives "a@x; b@y".
		/// </summary>
		public void UpdateField(int field, string updatedata, int action)
		{
			// Only stored here. The boxes are not bound yet, so postUpdateField applies the change
			// on the first timer tick.
			_postupdate = true;
			_postupdatefield = field;
			_postupdatedata = updatedata;
			_postupdateaction = action;
		}

		/// <summary>
		/// Only field 0 and field 1 select a box. Action 0 appends with a "; " separator unless the
		/// box is empty.
		/// </summary>
		private void postUpdateField()
		{
			TextBox txt=null;

			switch(_postupdatefield)
			{
				case 0:
					txt = txtFrom;
					break;
				case 1:
					txt = txtTo;
					break;
			}
			if(_postupdateaction == 0)
			{
				if(txt.Text.Length == 0)
				{
					txt.Text = _postupdatedata;
				}
				else
				{
					txt.Text += "; " + _postupdatedata;
				}
			}
			else
			{
				txt.Text = _postupdatedata;
			}
			// Focusing the box and then btnFrom validates it, so the binding writes the new text
			// into _rule; btnFrom serves for both fields.
			txt.Focus();
			btnFrom.Focus();
		}

		private void InitializeDropdownLists()
		{
			// Setup different dropdowns on the dialog

			try
			{
				// Each item pairs display text with a stored value. SelectDropdownItem and
				// GetSelectedValue go by that value, not by list position.
				cmbSubjectClause.Items.Add(new CBWrapper("All", 0));
				cmbSubjectClause.Items.Add(new CBWrapper("Any", 1));
				cmbSubjectClause.Items.Add(new CBWrapper("None", 2));
				// Value 3 disables the subject box and counts as a condition of its own in
				// emptyRule.
				cmbSubjectClause.Items.Add(new CBWrapper("Empty", 3));

				cmbMessageClause.Items.Add(new CBWrapper("All", 0));
				cmbMessageClause.Items.Add(new CBWrapper("Any", 1));
				cmbMessageClause.Items.Add(new CBWrapper("None", 2));

				cmbCategoryClause.Items.Add(new CBWrapper("All", 0));
				cmbCategoryClause.Items.Add(new CBWrapper("Any", 1));
				cmbCategoryClause.Items.Add(new CBWrapper("None", 2));

				cmbHeaderClause.Items.Add(new CBWrapper("All", 0));
				cmbHeaderClause.Items.Add(new CBWrapper("Any", 1));
				cmbHeaderClause.Items.Add(new CBWrapper("None", 2));

				cmbStatus.Items.Add(new CBWrapper("Unread", 0));
				cmbStatus.Items.Add(new CBWrapper("Read", 1));
				cmbStatus.Items.Add(new CBWrapper("Any", 2));

				cmbImportance.Items.Add(new CBWrapper("Low", 0));
				cmbImportance.Items.Add(new CBWrapper("Normal", 1));
				cmbImportance.Items.Add(new CBWrapper("High", 2));
				cmbImportance.Items.Add(new CBWrapper("Any", 3));

				// Flag options differ in 2003/2000

				if(_addin.OLVersion == "11")
				{
					// The two flag lists share only 0, 9, 2 and 1, so a rule saved with a colour
					// value selects the first entry when loaded under the other list.
					cmbFlagStatus.Items.Add(new CBWrapper("Don't Care", 0));
					cmbFlagStatus.Items.Add(new CBWrapper("None Set", 9));
					cmbFlagStatus.Items.Add(new CBWrapper("Red", 16));
					cmbFlagStatus.Items.Add(new CBWrapper("Blue", 15));
					cmbFlagStatus.Items.Add(new CBWrapper("Yellow", 14));
					cmbFlagStatus.Items.Add(new CBWrapper("Green", 13));
					cmbFlagStatus.Items.Add(new CBWrapper("Orange", 12));
					cmbFlagStatus.Items.Add(new CBWrapper("Purple", 11));
					cmbFlagStatus.Items.Add(new CBWrapper("Any Set", 2));
					cmbFlagStatus.Items.Add(new CBWrapper("Complete", 1));
				}
				else
				{
					cmbFlagStatus.Items.Add(new CBWrapper("Don't Care", 0));
					cmbFlagStatus.Items.Add(new CBWrapper("None Set", 9));
					cmbFlagStatus.Items.Add(new CBWrapper("Follow-up", 2));
					cmbFlagStatus.Items.Add(new CBWrapper("Follow-up Complete", 1));
				}

				// 102 and 104 are stored as LastVerb; emptyRule counts any value above 0 as a
				// condition.
				cmbOnlyItems.Items.Add(new CBWrapper("All Items", 0));
				cmbOnlyItems.Items.Add(new CBWrapper("That I replied to", 102));
				cmbOnlyItems.Items.Add(new CBWrapper("That I forwarded", 104));

				// Values are stored IDs and do not follow display order. 13 is "Any", which
				// configureRuleType forces and emptyRule treats as no age condition.
				cmbMessageTime.Items.Add(new CBWrapper("Any", 13));
				cmbMessageTime.Items.Add(new CBWrapper("15 min", 14));
				cmbMessageTime.Items.Add(new CBWrapper("1 hr", 1));
				cmbMessageTime.Items.Add(new CBWrapper("2 hrs", 2));
				cmbMessageTime.Items.Add(new CBWrapper("4 hrs", 3));
				cmbMessageTime.Items.Add(new CBWrapper("8 hrs", 4));
				cmbMessageTime.Items.Add(new CBWrapper("1 day", 5));
				cmbMessageTime.Items.Add(new CBWrapper("2 days", 6));
				cmbMessageTime.Items.Add(new CBWrapper("3 days", 15));
				cmbMessageTime.Items.Add(new CBWrapper("4 days", 16));
				cmbMessageTime.Items.Add(new CBWrapper("5 days", 17));
				cmbMessageTime.Items.Add(new CBWrapper("1 week", 7));
				cmbMessageTime.Items.Add(new CBWrapper("2 weeks", 8));
				cmbMessageTime.Items.Add(new CBWrapper("1 mo", 9));
				cmbMessageTime.Items.Add(new CBWrapper("2 mo", 10));
				cmbMessageTime.Items.Add(new CBWrapper("3 mo", 11));
				cmbMessageTime.Items.Add(new CBWrapper("6 mo", 18));
				cmbMessageTime.Items.Add(new CBWrapper("1 yr", 12));
				cmbMessageTime.Items.Add(new CBWrapper("2 yr", 19));
				cmbMessageTime.Items.Add(new CBWrapper("3 yr", 20));

				cmbAttachments.Items.Add((new CBWrapper("Ignore", 0)));
				cmbAttachments.Items.Add((new CBWrapper("None", 1)));
				cmbAttachments.Items.Add((new CBWrapper("1 or more", 2)));

				// These two values are the StatusAction; chkSetStatus decides whether that action
				// is on at all.
				cmbSetStatus.Items.Add(new CBWrapper("Set to Unread", 0));
				cmbSetStatus.Items.Add(new CBWrapper("Set to Read", 1));
			}
			catch(Exception ex)
			{
				// On failure the method name and message are shown, then the message and stack
				// trace are logged; the dialog stays open with whatever lists were filled.
				string logmsg = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
				System.Windows.Forms.MessageBox.Show(logmsg, "Auto-Mate: Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				_addin.Logger.Error(logmsg);
				_addin.Logger.Fatal(ex.StackTrace);
			}
		}

		private void BindFields()
		{
			try
			{
				RuleType list = new RuleType();

				// Only rule types 0, 1, 2 and 5 are offered, sorted by id, so configureRuleType's
				// cases 3 and 4 are not reached from this list.
				list.Where.RuleTypeID.Value = "0,1,2,5";
				list.Where.RuleTypeID.Operator = WhereParameter.Operand.In;
				list.Query.AddOrderBy("RuleTypeID", WhereParameter.Dir.ASC);
				list.Query.Load();
				if(list.RowCount == 0)
				{
					// Throwing here skips to the catch below before _rule is created, so it stays
					// null.
					throw new System.Exception("Cannot read rule types from database. Contact Quaroro Support");
				}
				cmbRuleType.DisplayMember = "RuleType";
				cmbRuleType.ValueMember = "RuleTypeID";
				// Assigning DataSource raises SelectedIndexChanged before _rule is created, so
				// configureRuleType must cope with a null _rule.
				cmbRuleType.DataSource = list.DefaultView;

				_rule = new Rules();
				if(_ruleid > 0)
				{
					// When no row has this key, the method returns before any control is bound,
					// and the boxes stay blank.
					if(!_rule.LoadByPrimaryKey(_ruleid))
					{
						return;
					}
				}
				else
				{
					// AddNew creates the row that ExtractFields then fills in.
					_rule.AddNew();
					if(_smartadd)
					{
						ExtractFields();
					}
				}
				// Setting the selection runs configureRuleType with _rule in place. For types 0
				// and 1 that overwrites the source IDs with Inbox or Sent Items, and for type 5 it
				// clears txtSourceFolder, which is why the source name is restored further down.
				cmbRuleType.SelectedValue = _rule.RuleType;

				// Each binding uses the record's string-typed s_ property and writes back when its
				// control validates. The Focus calls in the button handlers depend on that.
				txtRuleName.DataBindings.Add(new Binding("Text", _rule, "s_RuleName"));
				txtFrom.DataBindings.Add(new Binding("Text", _rule, "s_FromAddress"));
				txtTo.DataBindings.Add(new Binding("Text", _rule, "s_ToAddress"));
				txtCc.DataBindings.Add(new Binding("Text", _rule, "s_CcAddress"));
				txtSubject.DataBindings.Add(new Binding("Text", _rule, "s_Subject"));
				txtMessage.DataBindings.Add(new Binding("Text", _rule, "s_Message"));
				txtHeader.DataBindings.Add(new Binding("Text", _rule, "s_Header"));
				txtCategory.DataBindings.Add(new Binding("Text", _rule, "s_Category"));
				txtMessageSize.DataBindings.Add(new Binding("Text", _rule, "s_MessageSize"));
				chkMessageSize.DataBindings.Add(new Binding("Checked", _rule,
												"s_MessageSizeEnable"));
				chkSetStatus.DataBindings.Add(new Binding("Checked", _rule,
												"s_StatusActionEnable"));
				chkCopyTo.DataBindings.Add(new Binding("Checked", _rule,
												"s_CopyAction"));
				chkMoveTo.DataBindings.Add(new Binding("Checked", _rule,
												"s_MoveAction"));

				// These combos are not bound; updateRule reads them back with GetSelectedValue on
				// save.
				SelectDropdownItem(cmbSubjectClause, _rule.SubjectClause);
				SelectDropdownItem(cmbMessageClause, _rule.MessageClause);
				SelectDropdownItem(cmbHeaderClause, _rule.HeaderClause);
				SelectDropdownItem(cmbCategoryClause, _rule.CategoryClause);
				SelectDropdownItem(cmbStatus, _rule.Status);
				SelectDropdownItem(cmbImportance, _rule.Importance);
				SelectDropdownItem(cmbFlagStatus, _rule.FlagStatus);
				SelectDropdownItem(cmbOnlyItems, _rule.LastVerb);
				SelectDropdownItem(cmbMessageTime, _rule.MsgAgeID);
				SelectDropdownItem(cmbAttachments, _rule.AttachmentStatus);
				SelectDropdownItem(cmbSetStatus, _rule.StatusAction);

				// Called directly as well, because setting SelectedValue to the value already
				// selected raises no event. It also forces the age list back to "Any" for every
				// type but 5 after it was loaded above.
				configureRuleType();
				string fname;
				// Copy and move names are looked up only for a stored rule; for a new one they
				// come from the pickers.
				if(_ruleid > 0)
				{
					fname = GetFolderName(_rule.EntryIDCopy, _rule.StoreIDCopy);
					if(fname != null)
					{
						txtCopyFolder.Text = fname;
					}
				}
				if(_ruleid > 0)
				{
					fname = GetFolderName(_rule.EntryIDMove, _rule.StoreIDMove);
					if(fname != null)
					{
						txtMoveFolder.Text = fname;
					}
				}
				// Called directly because binding raises CheckedChanged only when a value changes,
				// so an unchecked box would otherwise leave its controls enabled.
				chkMessageSize_CheckedChanged(null, null);
				chkSetStatus_CheckedChanged(null, null);
				chkCopyTo_CheckedChanged(null, null);
				chkMoveTo_CheckedChanged(null, null);

				// A type 5 rule keeps its stored source IDs. If the folder cannot be found, the
				// user is only warned, and the IDs stay until a folder is picked again.
				if(_rule.RuleType == 5)
				{
					fname = GetFolderName(_rule.SrcEntryID, _rule.SrcStoreID);
					if(fname != null)
					{
						txtSourceFolder.Text = fname;
						lblFullPath.Text = GetFolderPath(_rule.SrcEntryID, _rule.SrcStoreID);
					}
					else
					{
						MessageBox.Show("Cannot find the source folder. Please re-select it.",
										   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch(Exception ex)
			{
				// Binding failures are only shown and logged; the dialog stays open in whatever
				// state binding reached.
				string logmsg = MethodInfo.GetCurrentMethod().Name + ": " + ex.Message;
				System.Windows.Forms.MessageBox.Show(logmsg, "Auto-Mate: Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				_addin.Logger.Error(logmsg);
				_addin.Logger.Fatal(ex.StackTrace);
			}
		}

		/// <summary>
		/// Copies the dropdown values and the source box text into _rule, then checks the source
		/// folder and the empty-rule warning, then saves. Returns false without saving when a check
		/// stops it. Any exception is rethrown as a new exception carrying only the message.
		/// </summary>
		private bool updateRule()
		{
			try
			{
				_rule.RuleType = (int)cmbRuleType.SelectedValue;
				_rule.CategoryClause = GetSelectedValue(cmbCategoryClause);
				_rule.SubjectClause = GetSelectedValue(cmbSubjectClause);
				_rule.MessageClause = GetSelectedValue(cmbMessageClause);
				_rule.HeaderClause = GetSelectedValue(cmbHeaderClause);
				_rule.Importance = GetSelectedValue(cmbImportance);
				_rule.Status = GetSelectedValue(cmbStatus);
				_rule.FlagStatus = GetSelectedValue(cmbFlagStatus);
				_rule.LastVerb = GetSelectedValue(cmbOnlyItems);
				_rule.MsgAgeID = GetSelectedValue(cmbMessageTime);
				_rule.AttachmentStatus = GetSelectedValue(cmbAttachments);
				_rule.StatusAction = GetSelectedValue(cmbSetStatus);
				// The name comes from the box text, so for type 2 it is the fixed label that
				// configureRuleType puts there.
				_rule.SourceFolder = txtSourceFolder.Text;

				// Sanity checks

				if((_rule.RuleType == 5) && (_rule.SourceFolder.Length == 0))
				{
					MessageBox.Show("Please select a Source Folder to scan before saving your changes.",
									   "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tabControl1.SelectedTab = tabPage1;
					return false;
				}


				Warning dw;
				DlgCustomPrompt dlg;

				// The prompt appears only while the named warning is not disabled; once it is
				// disabled, an empty rule saves without a question.
				if(emptyRule())
				{
					dw = new Warning("WarnEmptyRule");
					dlg = new DlgCustomPrompt();
					if(!dw.IsDisabled())
					{
						dlg.Topic = "Rule Configuration warning";
						dlg.Message = "This rule as configured will result in acting on every message in the source folder.\r\n\r\nOK to Proceed?";
						dlg.ShowDialog();
						// The disable choice is recorded even when the user then cancels the save.
						if(dlg.DisableWarning)
						{
							dw.Disable();
						}
						if(dlg.Cancelled)
						{
							return false;
						}
					}
				}
				_rule.Save();
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
			return true;
		}

		/// <summary>
		/// Returns true only when nothing narrows the match. That means no address, body, category
		/// or header text, and no subject text unless the clause is "Empty". Size, status,
		/// importance, flag, replied/forwarded and age must also sit at their "any" values.
		/// </summary>
		private bool emptyRule()
		{
			int res;

			// Start by checking addresses and subjects
			// as they are individually configured.
			// A subject that is not empty always means
			// that condition will be checked.

			res = _rule.FromAddress.Length + _rule.ToAddress.Length + _rule.CcAddress.Length
					+ _rule.Message.Length + _rule.Category.Length + _rule.Header.Length;
			// With the "Empty" clause the subject box is disabled and its text is not counted.
			if(_rule.SubjectClause < 3)
			{
				res += _rule.Subject.Length;
			}

			// Example: From holds "a@x" and every other text is empty, so res is 3 and the rule is
			// not empty.
			if(res > 0)
			{
				return false;
			}

			if(_rule.SubjectClause == 3)
			{
				return false;
			}
			if(_rule.MessageSizeEnable)
			{
				return false;
			}
			// Status 2, importance 3, flag 0, LastVerb 0 and age 13 are the "any" entries of their
			// lists.
			if(_rule.Status < 2)
			{
				return false;
			}
			if(_rule.Importance < 3)
			{
				return false;
			}
			if(_rule.FlagStatus > 0)
			{
				return false;
			}
			if(_rule.LastVerb > 0)
			{
				return false;
			}
			if(_rule.MsgAgeID != 13)
			{
				return false;
			}

			// we've eliminated all questionable rules, return true to indicate an empty rule
			return true;
		}

		/// <summary>
		/// Any action flag counts, including ones this dialog does not edit. So a loaded rule whose
		/// only action is one of those passes.
		/// </summary>
		private bool actionsConfigured()
		{
			if(_rule.MoveAction)
			{
				return true;
			}
			if(_rule.CopyAction)
			{
				return true;
			}
			if(_rule.StatusActionEnable)
			{
				return true;
			}
			if(_rule.ImportanceActionEnable)
			{
				return true;
			}
			if(_rule.FlagStatusActionEnable)
			{
				return true;
			}
			if(_rule.ModifyCategoryEnable)
			{
				return true;
			}
			if(_rule.ModifySubjectEnable)
			{
				return true;
			}
			if(_rule.AlertAction)
			{
				return true;
			}
			if(_rule.ForwardEnable)
			{
				return true;
			}
			if(_rule.ReplyActionEnable)
			{
				return true;
			}
			if(_rule.ExportActionEnable)
			{
				return true;
			}
			if(_rule.AttachmentActionEnable)
			{
				return true;
			}
			if(_rule.PrintAction)
			{
				return true;
			}
			if(_rule.SoundAction)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks only that move and copy have a folder. Each problem adds one dash-prefixed line,
		/// and an empty result means none was found.
		/// </summary>
		private string actionsVerified()
		{
			string ret = string.Empty;

			if(_rule.MoveAction)
			{
				if(_rule.EntryIDMove.Length == 0)
				{
					ret += "-Move Folder not selected\r\n";
				}
			}

			if(_rule.CopyAction)
			{
				if(_rule.EntryIDCopy.Length == 0)
				{
					ret += "-Copy Folder not selected\r\n";
				}
			}
			return ret;
		}

		/// <summary>
		/// Example: "  a@x;;b@y; " becomes "a@x;b@y". Replace makes a single pass, so ";;;" leaves
		/// ";;".
		/// </summary>
		private string adjustAddress(string input)
		{
			const char c = ';';
			char[] delim = {c};
			string output;

			output = input;
			// Trim runs first so a trailing "; " becomes ";", which TrimEnd then removes: "a@x; "
			// gives "a@x". Inner "; " separators are kept.
			output = output.Trim();
			output = output.Replace(";;", ";");
			output = output.TrimEnd(delim);
			return output;
		}

		/// <summary>
		/// Matches on the wrapper value. When no item has it, for instance a value from the other
		/// flag list, the first item is selected.
		/// </summary>
		private void SelectDropdownItem(ComboBox cb, long val)
		{
			int pos = 0;
			bool found = false;
			CBWrapper cbw;

			// pos follows list order, and found stays false when no wrapper value equals val.
			foreach(object item in cb.Items)
			{
				cbw = (CBWrapper)item;
				if(cbw.val == val)
				{
					cb.SelectedIndex = pos;
					found = true;
					break;
				}
				pos++;
			}
			if (!found)
			{
				// Setting index 0 needs at least one item; on an empty list it throws.
				cb.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Needs a selection; a combo with nothing selected throws here.
		/// </summary>
		private int GetSelectedValue(ComboBox cb)
		{
			CBWrapper cbw = (CBWrapper)cb.SelectedItem;
			return cbw.val;
		}

		/// <summary>
		/// Fills a new rule from the first selected item in the active explorer; Selection is
		/// 1-based. With no explorer, no selection, or a failure while reading, the rule keeps its
		/// defaults.
		/// </summary>
		private void ExtractFields()
		{
			OutlookItem item=null;
			Outlook.Explorer explorer=null;
			object selectedItem;

			if(_rule == null)
			{
				return;
			}
			try
			{
				explorer = _olApp.ActiveExplorer();
				if(explorer == null)
				{
					return;
				}
				if(explorer.Selection == null)
				{
					return;
				}
				if(explorer.Selection.Count == 0)
				{
					return;
				}
				selectedItem = explorer.Selection[1];
				item = new OutlookItem(_addin.ActiveRDOSession, _olApp, selectedItem);
			}
			catch(Exception)
			{
				return;
			}
			finally
			{
				// The explorer is released on every exit from the try, including the early
				// returns.
				if(explorer != null)
				{
					Marshal.ReleaseComObject(explorer);
				}
			}

			// RuleAddName picks the source of the name: 0 subject, 1 sender, 2 recipients. Any
			// other value leaves the name as AddNew left it.
			switch(_addin.Options.RuleAddName)
			{
				case 0:
					_rule.RuleName = item.Subject;
					break;
				case 1:
					_rule.RuleName = item.From;
					break;
				case 2:
					_rule.RuleName = item.To;
					break;
			}

			if(_addin.Options.RuleAddFrom)
			{
				_rule.FromAddress = item.From;
			}
			if(_addin.Options.RuleAddTo)
			{
				_rule.ToAddress = item.To;
			}
			if(_addin.Options.RuleAddSubject)
			{
				_rule.Subject = item.Subject;
			}
			if(_addin.Options.RuleAddCategory)
			{
				// This option sets Category to an empty string; nothing is read from the item.
				_rule.Category = "";
			}
			if(_addin.Options.RuleAddImportance)
			{
				_rule.Importance = item.Importance;
			}
			// Status and age are always taken from the options, whatever the add flags say.
			_rule.Status = _addin.Options.RuleSetStatus;
			_rule.MsgAgeID = _addin.Options.RuleSetAge;
			Outlook.MAPIFolder xfolder = item.Parent;
			if(xfolder != null)
			{
				_rule.SrcEntryID = xfolder.EntryID;
				_rule.SrcStoreID = xfolder.StoreID;
				_rule.SourceFolder = xfolder.Name;
			}

			// The item's folder decides the rule type: Inbox gives 0, Sent Items 1, anything else
			// 5.
			if((_rule.SrcEntryID == _inboxFolder.EntryID) && (_rule.SrcStoreID == _inboxFolder.StoreID))
			{
				_rule.RuleType = 0;
			}
			else if((_rule.SrcEntryID == _sentitemsFolder.EntryID) && (_rule.SrcStoreID == _sentitemsFolder.StoreID))
			{
				_rule.RuleType = 1;
			}
			else
			{
				_rule.RuleType = 5;
			}
			item.Dispose();
		}

		/// <summary>
		/// Sets which address and folder controls are usable for the chosen type. Types 0 and 1
		/// also store the Inbox or Sent Items IDs as the source, and type 5 clears the source box
		/// so the user picks one.
		/// </summary>
		private void configureRuleType()
		{
			RuleType ruletype = new RuleType();
			int id = (int)cmbRuleType.SelectedValue;

			// The description is set before the null check, so it shows as soon as the type list
			// is bound.
			ruletype.LoadByPrimaryKey(id);
			lblRuleDescription.Text = ruletype.RuleDescription;

			// Nothing else to do if rule isn't deserialized, yet

			if(_rule == null)
			{
				return;
			}

			
			switch(id)
			{
			    case 0:
					lblFromTo.Text = "From:";
					lblFromTo.Enabled = true;
					txtFrom.Enabled = true;
					btnFrom.Enabled = true;
					lblTo.Enabled = true;
					txtTo.Enabled = true;
					btnTo.Enabled = true;
					txtCc.Enabled = true;
					lblCc.Enabled = true;
					btnCc.Enabled = true;
					lblOlderThan.Enabled = false;
					cmbMessageTime.Enabled = false;
					// Age is forced back to "Any" because only type 5 lets the user pick one.
					SelectDropdownItem(cmbMessageTime, 13);
					// These go into the record directly, so choosing type 0 replaces any source
					// folder picked earlier under type 5.
					_rule.SrcEntryID = _inboxFolder.EntryID;
					_rule.SrcStoreID = _inboxFolder.StoreID;
					txtSourceFolder.Text = GetFolderName(_inboxFolder.EntryID,_inboxFolder.StoreID);
					txtSourceFolder.Enabled = false;
					lblFullPath.Text = GetFolderPath(_inboxFolder);
					lblSrcFolder.Enabled = false;
					btnSourceFolder.Enabled = false;
				    break;
			    case 1:
					lblFromTo.Text = "From:";
					lblFromTo.Enabled = true;
					txtFrom.Enabled = true;
					btnFrom.Enabled = true;
					txtTo.Enabled = true;
					lblTo.Enabled = true;
					btnTo.Enabled = true;
					txtCc.Enabled = true;
					lblCc.Enabled = true;
					btnCc.Enabled = true;
					lblOlderThan.Enabled = false;
					SelectDropdownItem(cmbMessageTime, 13);
					cmbMessageTime.Enabled = false;
					_rule.SrcEntryID = _sentitemsFolder.EntryID;
					_rule.SrcStoreID = _sentitemsFolder.StoreID;
					txtSourceFolder.Text = GetFolderName(_sentitemsFolder.EntryID,_sentitemsFolder.StoreID);
					txtSourceFolder.Enabled = false;
					lblFullPath.Text = GetFolderPath(_sentitemsFolder);
					lblSrcFolder.Enabled = false;
					btnSourceFolder.Enabled = false;
					break;
			    case 2:
					lblFromTo.Text = "From/To:";
					lblFromTo.Enabled = true;
					txtFrom.Enabled = true;
					btnFrom.Enabled = true;
					txtTo.Enabled = false;
					lblTo.Enabled = false;
					btnTo.Enabled = false;
					txtCc.Enabled = false;
					lblCc.Enabled = false;
					btnCc.Enabled = false;
					lblOlderThan.Enabled = false;
					cmbMessageTime.Enabled = false;
					SelectDropdownItem(cmbMessageTime, 13);
					// Type 2 leaves the record's source IDs as they were; the box shows a label
					// only.
					txtSourceFolder.Text = "Inbox/Sent Items";
					txtSourceFolder.Enabled = false;
					lblSrcFolder.Enabled = false;
					lblFullPath.Text = "";
					btnSourceFolder.Enabled = false;
					break;
				case 3:
					lblFromTo.Text = "From:";
					lblFromTo.Enabled = true;
					txtFrom.Enabled = true;
					btnFrom.Enabled = true;
					txtTo.Enabled = false;
					txtTo.Text = "";
					lblTo.Enabled = false;
					btnTo.Enabled = false;
					txtCc.Enabled = false;
					lblCc.Enabled = false;
					btnCc.Enabled = false;
					lblOlderThan.Enabled = false;
					cmbMessageTime.Enabled = false;
					SelectDropdownItem(cmbMessageTime, 13);
					txtSourceFolder.Text = "[varies based on message]";
					txtSourceFolder.Enabled = false;
					lblSrcFolder.Enabled = false;
					lblFullPath.Text = "";
					btnSourceFolder.Enabled = false;
					break;
				case 4:
					lblFromTo.Text = "From:";
					lblFromTo.Enabled = false;
					txtFrom.Enabled = false;
					txtFrom.Text = "";
					btnFrom.Enabled = false;
					txtTo.Enabled = true;
					lblTo.Enabled = true;
					btnTo.Enabled = true;
					txtCc.Enabled = false;
					lblCc.Enabled = false;
					btnCc.Enabled = false;
					lblOlderThan.Enabled = false;
					cmbMessageTime.Enabled = false;
					SelectDropdownItem(cmbMessageTime, 13);
					txtSourceFolder.Text = "[varies based on message]";
					txtSourceFolder.Enabled = false;
					lblSrcFolder.Enabled = false;
					lblFullPath.Text = "";
					btnSourceFolder.Enabled = false;
					break;
			    case 5:
					lblFromTo.Text = "From:";
					lblFromTo.Enabled = true;
					txtFrom.Enabled = true;
					btnFrom.Enabled = true;
					txtTo.Enabled = true;
					lblTo.Enabled = true;
					btnTo.Enabled = true;
					txtCc.Enabled = true;
					lblCc.Enabled = true;
					btnCc.Enabled = true;
					lblOlderThan.Enabled = true;
					cmbMessageTime.Enabled = true;
					// The record keeps its earlier source IDs while the box goes blank, so
					// updateRule's empty-name check asks for a folder unless BindFields refills
					// the name.
					txtSourceFolder.Text = "";
					txtSourceFolder.Enabled = true;
					lblSrcFolder.Enabled = true;
					lblFullPath.Text = "";
					btnSourceFolder.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Opens the address book and joins the chosen addresses with "; ". Entries with a display
		/// type other than 0 or 1 are skipped. A null recipient or address entry returns what was
		/// collected so far, still ending in "; ".
		/// </summary>
		private string SelectContact()
		{
			SafeRecipients recips=null;
			SafeRecipient recip=null;
			AddressEntry aentry=null;
			string res = "";

			// The add-in's MAPI helper opens the address book with this form as the parent window.
			recips = _addin.MapiUtils.AddressBook(null, "Choose a Contact", false, true, 1, null, null, null, this);

			// Now we have a recips collection of selected entries
			if(recips != null)
			{
				for(int i=1; i <= recips.Count; i++)
				{
					recip = recips.get__Item(i);
					if(recip == null)
					{
						return res;
					}
					aentry = recip.AddressEntry;
					if(aentry == null)
					{
						return res;
					}
					if(aentry.DisplayType == 0 ||
						aentry.DisplayType == 1)
					{
						// Entries of type "EX" contribute their display name, and all others their
						// address.
						if((string)aentry.get_Fields(MAPITypes.PR_ADDRTYPE) == "EX")
						{
							res += aentry.get_Fields(MAPITypes.PR_DISPLAY_NAME) + "; ";
						}
						else
						{
							res += aentry.Address + "; ";
						}
					}
				}
			}
			// Drops the trailing separator: "a@x; b@y; " becomes "a@x; b@y".
			if(res.Length > 2)
			{
				res = res.Substring(0, res.Length - 2);
			}
			if(recips != null)
			{
				Marshal.ReleaseComObject(recips);
			}
			if(recip != null)
			{
				Marshal.ReleaseComObject(recip);
			}
			if(aentry != null)
			{
				Marshal.ReleaseComObject(aentry);
			}
			return res;
		}

		private String GetFolderPath(String entryID, String storeID)
		{
			String path;
			Outlook.MAPIFolder folder=null;

			// Any failure, including an unknown folder, gives "" so callers can assign the result
			// to a label directly.
			try
			{
				folder = _olApp.GetNamespace("MAPI").GetFolderFromID(entryID, storeID);
				path = GetFolderPath(folder);
			}
			catch(Exception)
			{
				path = "";
			}
			finally
			{
				if(folder != null)
				{
					Marshal.ReleaseComObject(folder);
				}
			}
			return path;
		}

		/// <summary>
		/// Walks up through Parent, prefixing each name, for at most 20 levels. The cast fails once
		/// Parent is no longer a folder, which ends the walk. Folder "Sub" under "Inbox" under
		/// store root "Root" gives "\Root\Inbox\Sub".
		/// </summary>
		private String GetFolderPath(Outlook.MAPIFolder folder)
		{
			Outlook.MAPIFolder parent=null;
			Outlook.MAPIFolder cur=null;
			String path="";
			int cnt = 0;

			if(folder == null)
			{
				return path;
			}
			// The path starts with the folder's own name; each parent found adds a "\Name" in
			// front.
			path = "\\" + folder.Name;
			cur = folder;
			do
			{
				try
				{
					parent = (Outlook.MAPIFolder)cur.Parent;
					path = "\\" + parent.Name + path;
					// The starting folder belongs to the caller, so only folders fetched during
					// the walk are released.
					if(cur != folder)
					{
						Marshal.ReleaseComObject(cur);
					}
					cur = parent;
					cnt++;
				}
				catch(Exception)
				{
					break;
				}
			}
			while(cnt < 20);
			// Releases the topmost folder reached, unless the walk never moved off the start.
			if(cur != folder)
			{
				Marshal.ReleaseComObject(cur);
			}
			return path;
		}

		/// <summary>
		/// Returns null on any failure, and callers take null to mean the folder was not found. The
		/// string overload of GetFolderPath returns "" instead.
		/// </summary>
		private String GetFolderName(String entryID, String storeID)
		{
			String name;
			Outlook.MAPIFolder folder=null;

			try
			{
				// GetFolderFromID throws for an unknown or empty ID pair, and the catch turns that
				// into null.
				folder = _olApp.GetNamespace("MAPI").GetFolderFromID(entryID, storeID);
				name = folder.Name;
			}
			catch(Exception)
			{
				name = null;
			}
			finally
			{
				if(folder != null)
				{
					Marshal.ReleaseComObject(folder);
				}
			}
			return name;
		}

		/// <summary>
		/// Only backspace and digits get through; every other key is marked handled and dropped.
		/// </summary>
		private void txtMessageSize_KeyPress(object sender, KeyPressEventArgs e)
		{
			char[] allowedchars = {'\b','0','1','2','3','4','5','6','7','8','9'};
			string keychar;

			// Upper-casing changes none of the allowed characters, so an accepted key is passed on
			// as typed.
			keychar = (e.KeyChar.ToString()).ToUpper();
			if(keychar.IndexOfAny(allowedchars)== -1)
			{
				e.Handled = true;
				return;
			}

			e.KeyChar = keychar[0];
		}
	}
}
