using System.Windows.Forms;

namespace AutoMate
{
  partial class DlgRuleManager
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRuleManager));
      this.tlsMain = new System.Windows.Forms.ToolStrip();
      this.btnNew = new System.Windows.Forms.ToolStripButton();
      this.btnDuplicate = new System.Windows.Forms.ToolStripButton();
      this.btnModify = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnUp = new System.Windows.Forms.ToolStripButton();
      this.btnDown = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAll = new System.Windows.Forms.ToolStripButton();
      this.btnNone = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.btnPreview = new System.Windows.Forms.ToolStripButton();
      this.btnRun = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.btnHelp = new System.Windows.Forms.ToolStripButton();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnApply = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.lstRules = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.mnuContext = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.mnuModify = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuDuplicate = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuPreview = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuRun = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.mnuCheckAll = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCheckNone = new System.Windows.Forms.ToolStripMenuItem();
      this.imlRules = new System.Windows.Forms.ImageList(this.components);
      this.imlPopup = new System.Windows.Forms.ImageList(this.components);
      this.tlsMain.SuspendLayout();
      this.flowLayoutPanel1.SuspendLayout();
      this.mnuContext.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlsMain
      // 
      this.tlsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnDuplicate,
            this.btnModify,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnUp,
            this.btnDown,
            this.toolStripSeparator2,
            this.btnAll,
            this.btnNone,
            this.toolStripSeparator5,
            this.btnPreview,
            this.btnRun,
            this.toolStripSeparator6,
            this.btnHelp});
      this.tlsMain.Location = new System.Drawing.Point(0, 0);
      this.tlsMain.Name = "tlsMain";
      this.tlsMain.Size = new System.Drawing.Size(463, 25);
      this.tlsMain.TabIndex = 0;
      this.tlsMain.Text = "toolStrip1";
      // 
      // btnNew
      // 
      this.btnNew.Image = global::AutoMate.Properties.Resources.document_plain_new;
      this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(48, 22);
      this.btnNew.Text = "New";
      this.btnNew.ToolTipText = "New Rule";
      this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
      // 
      // btnDuplicate
      // 
      this.btnDuplicate.Image = global::AutoMate.Properties.Resources.copy;
      this.btnDuplicate.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDuplicate.Name = "btnDuplicate";
      this.btnDuplicate.Size = new System.Drawing.Size(71, 22);
      this.btnDuplicate.Text = "Duplicate";
      this.btnDuplicate.ToolTipText = "Duplicate Rule";
      this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
      // 
      // btnModify
      // 
      this.btnModify.Image = global::AutoMate.Properties.Resources.edit_16;
      this.btnModify.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnModify.Name = "btnModify";
      this.btnModify.Size = new System.Drawing.Size(59, 22);
      this.btnModify.Text = "Modify";
      this.btnModify.ToolTipText = "Modify Rule";
      this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDelete.Image = global::AutoMate.Properties.Resources.delete;
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(23, 22);
      this.btnDelete.Text = "Delete";
      this.btnDelete.ToolTipText = "Delete Rule";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // btnUp
      // 
      this.btnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnUp.Image = global::AutoMate.Properties.Resources.arrow_up_blue;
      this.btnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnUp.Name = "btnUp";
      this.btnUp.Size = new System.Drawing.Size(23, 22);
      this.btnUp.Text = "Move Up";
      this.btnUp.ToolTipText = "Move Up";
      this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
      // 
      // btnDown
      // 
      this.btnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDown.Image = global::AutoMate.Properties.Resources.arrow_down_blue;
      this.btnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDown.Name = "btnDown";
      this.btnDown.Size = new System.Drawing.Size(23, 22);
      this.btnDown.Text = "Move Down";
      this.btnDown.ToolTipText = "Move Down";
      this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // btnAll
      // 
      this.btnAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAll.Image = global::AutoMate.Properties.Resources.checkall;
      this.btnAll.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAll.Name = "btnAll";
      this.btnAll.Size = new System.Drawing.Size(23, 22);
      this.btnAll.Text = "Check All";
      this.btnAll.ToolTipText = "Check All";
      this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
      // 
      // btnNone
      // 
      this.btnNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnNone.Image = global::AutoMate.Properties.Resources.checknone;
      this.btnNone.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnNone.Name = "btnNone";
      this.btnNone.Size = new System.Drawing.Size(23, 22);
      this.btnNone.Text = "Check None";
      this.btnNone.ToolTipText = "Check None";
      this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
      // 
      // btnPreview
      // 
      this.btnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnPreview.Image = global::AutoMate.Properties.Resources.gear_view;
      this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.Size = new System.Drawing.Size(23, 22);
      this.btnPreview.Text = "Preview";
      this.btnPreview.ToolTipText = "Preview Rule";
      this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
      // 
      // btnRun
      // 
      this.btnRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnRun.Image = global::AutoMate.Properties.Resources.media_play_green;
      this.btnRun.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRun.Name = "btnRun";
      this.btnRun.Size = new System.Drawing.Size(23, 22);
      this.btnRun.Text = "Run";
      this.btnRun.ToolTipText = "Run Rule";
      this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
      // 
      // btnHelp
      // 
      this.btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnHelp.Image = global::AutoMate.Properties.Resources.help2;
      this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(23, 22);
      this.btnHelp.Text = "Help";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.btnApply);
      this.flowLayoutPanel1.Controls.Add(this.btnCancel);
      this.flowLayoutPanel1.Controls.Add(this.btnOK);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 332);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(463, 36);
      this.flowLayoutPanel1.TabIndex = 1;
      // 
      // btnApply
      // 
      this.btnApply.Location = new System.Drawing.Point(385, 3);
      this.btnApply.Name = "btnApply";
      this.btnApply.Size = new System.Drawing.Size(75, 23);
      this.btnApply.TabIndex = 2;
      this.btnApply.Text = "Apply";
      this.btnApply.UseVisualStyleBackColor = true;
      this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(304, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(223, 3);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 0;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lstRules
      // 
      this.lstRules.CheckBoxes = true;
      this.lstRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
      this.lstRules.ContextMenuStrip = this.mnuContext;
      this.lstRules.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstRules.FullRowSelect = true;
      this.lstRules.LabelEdit = true;
      this.lstRules.Location = new System.Drawing.Point(0, 25);
      this.lstRules.Name = "lstRules";
      this.lstRules.Size = new System.Drawing.Size(463, 307);
      this.lstRules.SmallImageList = this.imlRules;
      this.lstRules.TabIndex = 0;
      this.lstRules.UseCompatibleStateImageBehavior = false;
      this.lstRules.View = System.Windows.Forms.View.Details;
      this.lstRules.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstRules_ItemChecked);
      this.lstRules.DoubleClick += new System.EventHandler(this.lstRules_DoubleClick);
      this.lstRules.SelectedIndexChanged += new System.EventHandler(this.lstRules_SelectedIndexChanged);
      this.lstRules.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstRules_ColumnClick);
      this.lstRules.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lstRules_AfterLabelEdit);
      this.lstRules.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstRules_KeyUp);
      this.lstRules.Click += new System.EventHandler(this.lstRules_Click);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Rule Name";
      this.columnHeader1.Width = 216;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Type";
      this.columnHeader2.Width = 97;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Source Folder";
      this.columnHeader3.Width = 126;
      // 
      // mnuContext
      // 
      this.mnuContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModify,
            this.mnuDuplicate,
            this.toolStripSeparator3,
            this.mnuDelete,
            this.toolStripSeparator4,
            this.mnuPreview,
            this.mnuRun,
            this.toolStripSeparator7,
            this.mnuCheckAll,
            this.mnuCheckNone});
      this.mnuContext.Name = "mnuContext";
      this.mnuContext.Size = new System.Drawing.Size(143, 176);
      // 
      // mnuModify
      // 
      this.mnuModify.Image = global::AutoMate.Properties.Resources.document_plain_new;
      this.mnuModify.Name = "mnuModify";
      this.mnuModify.Size = new System.Drawing.Size(142, 22);
      this.mnuModify.Text = "Modify...";
      this.mnuModify.Click += new System.EventHandler(this.mnuModify_Click);
      // 
      // mnuDuplicate
      // 
      this.mnuDuplicate.Image = global::AutoMate.Properties.Resources.copy;
      this.mnuDuplicate.Name = "mnuDuplicate";
      this.mnuDuplicate.Size = new System.Drawing.Size(142, 22);
      this.mnuDuplicate.Text = "Duplicate";
      this.mnuDuplicate.Click += new System.EventHandler(this.mnuDuplicate_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
      // 
      // mnuDelete
      // 
      this.mnuDelete.Image = global::AutoMate.Properties.Resources.delete;
      this.mnuDelete.Name = "mnuDelete";
      this.mnuDelete.Size = new System.Drawing.Size(142, 22);
      this.mnuDelete.Text = "Delete";
      this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(139, 6);
      // 
      // mnuPreview
      // 
      this.mnuPreview.Image = global::AutoMate.Properties.Resources.gear_view;
      this.mnuPreview.Name = "mnuPreview";
      this.mnuPreview.Size = new System.Drawing.Size(142, 22);
      this.mnuPreview.Text = "Preview";
      this.mnuPreview.Click += new System.EventHandler(this.mnuPreview_Click);
      // 
      // mnuRun
      // 
      this.mnuRun.Image = global::AutoMate.Properties.Resources.media_play_green;
      this.mnuRun.Name = "mnuRun";
      this.mnuRun.Size = new System.Drawing.Size(142, 22);
      this.mnuRun.Text = "Run";
      this.mnuRun.Click += new System.EventHandler(this.mnuRun_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(139, 6);
      // 
      // mnuCheckAll
      // 
      this.mnuCheckAll.Image = global::AutoMate.Properties.Resources.checkall;
      this.mnuCheckAll.Name = "mnuCheckAll";
      this.mnuCheckAll.Size = new System.Drawing.Size(142, 22);
      this.mnuCheckAll.Text = "Check All";
      this.mnuCheckAll.Click += new System.EventHandler(this.mnuCheckAll_Click);
      // 
      // mnuCheckNone
      // 
      this.mnuCheckNone.Image = global::AutoMate.Properties.Resources.checknone;
      this.mnuCheckNone.Name = "mnuCheckNone";
      this.mnuCheckNone.Size = new System.Drawing.Size(142, 22);
      this.mnuCheckNone.Text = "Check None";
      this.mnuCheckNone.Click += new System.EventHandler(this.mnuCheckNone_Click);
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
      // imlPopup
      // 
      this.imlPopup.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPopup.ImageStream")));
      this.imlPopup.TransparentColor = System.Drawing.Color.Transparent;
      this.imlPopup.Images.SetKeyName(0, "inbox.ico");
      // 
      // DlgRuleManager
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(463, 368);
      this.Controls.Add(this.lstRules);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.tlsMain);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(450, 370);
      this.Name = "DlgRuleManager";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Auto-Mate Rule Manager";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgRuleManager_FormClosing);
      this.Load += new System.EventHandler(this.DlgRuleManager_Load);
      this.tlsMain.ResumeLayout(false);
      this.tlsMain.PerformLayout();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.mnuContext.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private ToolStrip tlsMain;
    private FlowLayoutPanel flowLayoutPanel1;
    private Button btnApply;
    private Button btnCancel;
    private Button btnOK;
    private ListView lstRules;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ToolStripButton btnNew;
    private ToolStripButton btnDuplicate;
    private ToolStripButton btnModify;
    private ToolStripButton btnDelete;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnUp;
    private ToolStripButton btnDown;
    private ToolStripButton btnAll;
    private ToolStripButton btnNone;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton btnPreview;
    private ToolStripButton btnRun;
    private ImageList imlRules;
    private ContextMenuStrip mnuContext;
    private ToolStripMenuItem mnuModify;
    private ToolStripMenuItem mnuDuplicate;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem mnuDelete;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem mnuPreview;
    private ToolStripMenuItem mnuRun;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripButton btnHelp;
    private ColumnHeader columnHeader3;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripMenuItem mnuCheckAll;
    private ToolStripMenuItem mnuCheckNone;
    private ImageList imlPopup;
  }
}
