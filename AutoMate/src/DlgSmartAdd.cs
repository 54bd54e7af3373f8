/*
 * Fills a fixed dialog with fields from the message selected in Outlook, so the user can tick
 * which of them a new rule is built from. The dialog must be made with the module constructor,
 * which stores the add-in module and its Outlook application for the Load handler. On Load, the
 * first selected item in the active explorer is wrapped in an OutlookItem. Its sender, recipients,
 * subject, parent folder, importance and read state are copied into read-only labels, and the
 * wrapper is then disposed. Continue and Cancel only set the Cancelled flag and close the window.
 * The caller reads that flag after the modal call returns.
 */
using System;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// Shows the fields of the selected message so the user can tick which ones a new rule is built
    /// from, then continue or cancel.
    /// </summary>
    public class DlgSmartAdd : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtPrinterName;
        private System.Windows.Forms.CheckBox chkAlert;
        private System.Windows.Forms.CheckBox chkMoveTo;
        private System.Windows.Forms.CheckBox chkCopyTo;
        private System.Windows.Forms.CheckBox chkPrint;
        private System.Windows.Forms.CheckBox chkDetach;
        private System.Windows.Forms.CheckBox chkExport;
        private System.Windows.Forms.CheckBox chkReply;
        private System.Windows.Forms.CheckBox chkForward;
        private System.Windows.Forms.CheckBox chkSetSubject;
        private System.Windows.Forms.CheckBox chkSetCategory;
        private System.Windows.Forms.CheckBox chkSetFlag;
        private System.Windows.Forms.CheckBox chkSetImportance;
        private System.Windows.Forms.CheckBox chkSetStatus;
        private System.Windows.Forms.Button btnAttachmentFolder;
        private System.Windows.Forms.Button btnExportFolder;
        private System.Windows.Forms.Button btnMoveFolder;
        private System.Windows.Forms.TextBox txtMoveFolder;
        private System.Windows.Forms.Button btnConfigureAlert;
        private System.Windows.Forms.Button btnCopyFolder;
        private System.Windows.Forms.Button btnReplyWith;
        private System.Windows.Forms.Button btnForwardTo;
        private System.Windows.Forms.Button btnCategoryAction;
        private System.Windows.Forms.TextBox txtCopyFolder;
        private System.Windows.Forms.ComboBox cmbSetCategory;
        private System.Windows.Forms.TextBox txtDetachFolder;
        private System.Windows.Forms.ComboBox cmbDetachTo;
        private System.Windows.Forms.TextBox txtExportFolder;
        private System.Windows.Forms.ComboBox cmbExportTo;
        private System.Windows.Forms.TextBox txtReplyMessage;
        private System.Windows.Forms.ComboBox cmbReplyTo;
        private System.Windows.Forms.TextBox txtForwardTo;
        private System.Windows.Forms.TextBox txtSetSubject;
        private System.Windows.Forms.TextBox txtSetCategory;
        private System.Windows.Forms.ComboBox cmbSetFlagStatus;
        private System.Windows.Forms.ComboBox cmbSetImportance;
        private System.Windows.Forms.ComboBox cmbSetStatus;
        private System.Windows.Forms.ComboBox cmbModifySubject;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkSubject;
        private System.Windows.Forms.CheckBox chkCategory;
        private System.Windows.Forms.CheckBox chkFlagStatus;
        private System.Windows.Forms.CheckBox chkImportance;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.CheckBox chkCc;
        private System.Windows.Forms.CheckBox chkTo;
        private System.Windows.Forms.CheckBox chkFrom;
        private System.Windows.Forms.CheckBox chkFolder;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox chkName;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblCc;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblImportance;
        private System.Windows.Forms.Label lblFlagStatus;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblFolder;

        /// <summary>
        /// Set only by the module constructor. Load uses it for the RDO session it hands to each
        /// OutlookItem wrapper.
        /// </summary>
        private AddinModule _addin = null;
        /// <summary>
        /// Taken from the add-in module when the dialog is built. Load reads the current selection
        /// through it, so the labels show what is selected when the dialog opens, not when it was
        /// constructed.
        /// </summary>
        private Interop.Outlook._Application _olApp = null;
        /// <summary>
        /// Starting at true means a dialog closed from the title bar before either button is
        /// pressed reads as cancelled.
        /// </summary>
        private bool _cancelled = true;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so the managed container
            // is left alone and only the base form is told.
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.chkAlert = new System.Windows.Forms.CheckBox();
            this.chkMoveTo = new System.Windows.Forms.CheckBox();
            this.chkCopyTo = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.chkDetach = new System.Windows.Forms.CheckBox();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.chkReply = new System.Windows.Forms.CheckBox();
            this.chkForward = new System.Windows.Forms.CheckBox();
            this.chkSetSubject = new System.Windows.Forms.CheckBox();
            this.chkSetCategory = new System.Windows.Forms.CheckBox();
            this.chkSetFlag = new System.Windows.Forms.CheckBox();
            this.chkSetImportance = new System.Windows.Forms.CheckBox();
            this.chkSetStatus = new System.Windows.Forms.CheckBox();
            this.btnAttachmentFolder = new System.Windows.Forms.Button();
            this.btnExportFolder = new System.Windows.Forms.Button();
            this.btnMoveFolder = new System.Windows.Forms.Button();
            this.txtMoveFolder = new System.Windows.Forms.TextBox();
            this.btnConfigureAlert = new System.Windows.Forms.Button();
            this.btnCopyFolder = new System.Windows.Forms.Button();
            this.btnReplyWith = new System.Windows.Forms.Button();
            this.btnForwardTo = new System.Windows.Forms.Button();
            this.btnCategoryAction = new System.Windows.Forms.Button();
            this.txtCopyFolder = new System.Windows.Forms.TextBox();
            this.cmbSetCategory = new System.Windows.Forms.ComboBox();
            this.txtDetachFolder = new System.Windows.Forms.TextBox();
            this.cmbDetachTo = new System.Windows.Forms.ComboBox();
            this.txtExportFolder = new System.Windows.Forms.TextBox();
            this.cmbExportTo = new System.Windows.Forms.ComboBox();
            this.txtReplyMessage = new System.Windows.Forms.TextBox();
            this.cmbReplyTo = new System.Windows.Forms.ComboBox();
            this.txtForwardTo = new System.Windows.Forms.TextBox();
            this.txtSetSubject = new System.Windows.Forms.TextBox();
            this.txtSetCategory = new System.Windows.Forms.TextBox();
            this.cmbSetFlagStatus = new System.Windows.Forms.ComboBox();
            this.cmbSetImportance = new System.Windows.Forms.ComboBox();
            this.cmbSetStatus = new System.Windows.Forms.ComboBox();
            this.cmbModifySubject = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkSubject = new System.Windows.Forms.CheckBox();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.chkFlagStatus = new System.Windows.Forms.CheckBox();
            this.chkImportance = new System.Windows.Forms.CheckBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.chkCc = new System.Windows.Forms.CheckBox();
            this.chkTo = new System.Windows.Forms.CheckBox();
            this.chkFrom = new System.Windows.Forms.CheckBox();
            this.chkFolder = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblCc = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblImportance = new System.Windows.Forms.Label();
            this.lblFlagStatus = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblFolder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Capture the following fields from the message to use in the rule:";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(102, 325);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "Continue >>";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(184, 325);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtPrinterName
            // 
            this.txtPrinterName.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrinterName.Location = new System.Drawing.Point(111, 273);
            this.txtPrinterName.Name = "txtPrinterName";
            this.txtPrinterName.ReadOnly = true;
            this.txtPrinterName.Size = new System.Drawing.Size(331, 20);
            this.txtPrinterName.TabIndex = 30;
            // 
            // chkAlert
            // 
            this.chkAlert.AutoSize = true;
            this.chkAlert.Location = new System.Drawing.Point(25, 349);
            this.chkAlert.Name = "chkAlert";
            this.chkAlert.Size = new System.Drawing.Size(77, 17);
            this.chkAlert.TabIndex = 37;
            this.chkAlert.Text = "Show Alert";
            this.chkAlert.UseVisualStyleBackColor = true;
            // 
            // chkMoveTo
            // 
            this.chkMoveTo.AutoSize = true;
            this.chkMoveTo.Location = new System.Drawing.Point(25, 324);
            this.chkMoveTo.Name = "chkMoveTo";
            this.chkMoveTo.Size = new System.Drawing.Size(69, 17);
            this.chkMoveTo.TabIndex = 34;
            this.chkMoveTo.Text = "Move To";
            this.chkMoveTo.UseVisualStyleBackColor = true;
            // 
            // chkCopyTo
            // 
            this.chkCopyTo.AutoSize = true;
            this.chkCopyTo.Location = new System.Drawing.Point(25, 298);
            this.chkCopyTo.Name = "chkCopyTo";
            this.chkCopyTo.Size = new System.Drawing.Size(66, 17);
            this.chkCopyTo.TabIndex = 31;
            this.chkCopyTo.Text = "Copy To";
            this.chkCopyTo.UseVisualStyleBackColor = true;
            // 
            // chkPrint
            // 
            this.chkPrint.AutoSize = true;
            this.chkPrint.Location = new System.Drawing.Point(25, 273);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(47, 17);
            this.chkPrint.TabIndex = 29;
            this.chkPrint.Text = "Print";
            this.chkPrint.UseVisualStyleBackColor = true;
            // 
            // chkDetach
            // 
            this.chkDetach.AutoSize = true;
            this.chkDetach.Location = new System.Drawing.Point(25, 247);
            this.chkDetach.Name = "chkDetach";
            this.chkDetach.Size = new System.Drawing.Size(85, 17);
            this.chkDetach.TabIndex = 25;
            this.chkDetach.Text = "Attachments";
            this.chkDetach.UseVisualStyleBackColor = true;
            // 
            // chkExport
            // 
            this.chkExport.AutoSize = true;
            this.chkExport.Location = new System.Drawing.Point(25, 221);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(71, 17);
            this.chkExport.TabIndex = 21;
            this.chkExport.Text = "Export As";
            this.chkExport.UseVisualStyleBackColor = true;
            // 
            // chkReply
            // 
            this.chkReply.AutoSize = true;
            this.chkReply.Location = new System.Drawing.Point(25, 195);
            this.chkReply.Name = "chkReply";
            this.chkReply.Size = new System.Drawing.Size(53, 17);
            this.chkReply.TabIndex = 17;
            this.chkReply.Text = "Reply";
            this.chkReply.UseVisualStyleBackColor = true;
            // 
            // chkForward
            // 
            this.chkForward.AutoSize = true;
            this.chkForward.Location = new System.Drawing.Point(25, 168);
            this.chkForward.Name = "chkForward";
            this.chkForward.Size = new System.Drawing.Size(64, 17);
            this.chkForward.TabIndex = 14;
            this.chkForward.Text = "Forward";
            this.chkForward.UseVisualStyleBackColor = true;
            // 
            // chkSetSubject
            // 
            this.chkSetSubject.AutoSize = true;
            this.chkSetSubject.Location = new System.Drawing.Point(25, 142);
            this.chkSetSubject.Name = "chkSetSubject";
            this.chkSetSubject.Size = new System.Drawing.Size(62, 17);
            this.chkSetSubject.TabIndex = 11;
            this.chkSetSubject.Text = "Subject";
            this.chkSetSubject.UseVisualStyleBackColor = true;
            // 
            // chkSetCategory
            // 
            this.chkSetCategory.AutoSize = true;
            this.chkSetCategory.Location = new System.Drawing.Point(25, 114);
            this.chkSetCategory.Name = "chkSetCategory";
            this.chkSetCategory.Size = new System.Drawing.Size(76, 17);
            this.chkSetCategory.TabIndex = 7;
            this.chkSetCategory.Text = "Categories";
            this.chkSetCategory.UseVisualStyleBackColor = true;
            // 
            // chkSetFlag
            // 
            this.chkSetFlag.AutoSize = true;
            this.chkSetFlag.Location = new System.Drawing.Point(25, 86);
            this.chkSetFlag.Name = "chkSetFlag";
            this.chkSetFlag.Size = new System.Drawing.Size(79, 17);
            this.chkSetFlag.TabIndex = 5;
            this.chkSetFlag.Text = "Flag Status";
            this.chkSetFlag.UseVisualStyleBackColor = true;
            // 
            // chkSetImportance
            // 
            this.chkSetImportance.AutoSize = true;
            this.chkSetImportance.Location = new System.Drawing.Point(25, 59);
            this.chkSetImportance.Name = "chkSetImportance";
            this.chkSetImportance.Size = new System.Drawing.Size(79, 17);
            this.chkSetImportance.TabIndex = 3;
            this.chkSetImportance.Text = "Importance";
            this.chkSetImportance.UseVisualStyleBackColor = true;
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
            // 
            // btnAttachmentFolder
            // 
            this.btnAttachmentFolder.Location = new System.Drawing.Point(448, 245);
            this.btnAttachmentFolder.Name = "btnAttachmentFolder";
            this.btnAttachmentFolder.Size = new System.Drawing.Size(26, 23);
            this.btnAttachmentFolder.TabIndex = 28;
            this.btnAttachmentFolder.Text = "...";
            this.btnAttachmentFolder.UseVisualStyleBackColor = true;
            // 
            // btnExportFolder
            // 
            this.btnExportFolder.Location = new System.Drawing.Point(448, 219);
            this.btnExportFolder.Name = "btnExportFolder";
            this.btnExportFolder.Size = new System.Drawing.Size(26, 23);
            this.btnExportFolder.TabIndex = 24;
            this.btnExportFolder.Text = "...";
            this.btnExportFolder.UseVisualStyleBackColor = true;
            // 
            // btnMoveFolder
            // 
            this.btnMoveFolder.Location = new System.Drawing.Point(448, 321);
            this.btnMoveFolder.Name = "btnMoveFolder";
            this.btnMoveFolder.Size = new System.Drawing.Size(26, 23);
            this.btnMoveFolder.TabIndex = 36;
            this.btnMoveFolder.Text = "...";
            this.btnMoveFolder.UseVisualStyleBackColor = true;
            // 
            // txtMoveFolder
            // 
            this.txtMoveFolder.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoveFolder.Location = new System.Drawing.Point(111, 324);
            this.txtMoveFolder.Name = "txtMoveFolder";
            this.txtMoveFolder.ReadOnly = true;
            this.txtMoveFolder.Size = new System.Drawing.Size(331, 20);
            this.txtMoveFolder.TabIndex = 35;
            // 
            // btnConfigureAlert
            // 
            this.btnConfigureAlert.Location = new System.Drawing.Point(111, 347);
            this.btnConfigureAlert.Name = "btnConfigureAlert";
            this.btnConfigureAlert.Size = new System.Drawing.Size(80, 23);
            this.btnConfigureAlert.TabIndex = 38;
            this.btnConfigureAlert.Text = "Configure...";
            this.btnConfigureAlert.UseVisualStyleBackColor = true;
            // 
            // btnCopyFolder
            // 
            this.btnCopyFolder.Location = new System.Drawing.Point(448, 296);
            this.btnCopyFolder.Name = "btnCopyFolder";
            this.btnCopyFolder.Size = new System.Drawing.Size(26, 23);
            this.btnCopyFolder.TabIndex = 33;
            this.btnCopyFolder.Text = "...";
            this.btnCopyFolder.UseVisualStyleBackColor = true;
            // 
            // btnReplyWith
            // 
            this.btnReplyWith.Location = new System.Drawing.Point(448, 195);
            this.btnReplyWith.Name = "btnReplyWith";
            this.btnReplyWith.Size = new System.Drawing.Size(26, 23);
            this.btnReplyWith.TabIndex = 20;
            this.btnReplyWith.Text = "...";
            this.btnReplyWith.UseVisualStyleBackColor = true;
            // 
            // btnForwardTo
            // 
            this.btnForwardTo.Location = new System.Drawing.Point(448, 166);
            this.btnForwardTo.Name = "btnForwardTo";
            this.btnForwardTo.Size = new System.Drawing.Size(26, 23);
            this.btnForwardTo.TabIndex = 16;
            this.btnForwardTo.Text = "...";
            this.btnForwardTo.UseVisualStyleBackColor = true;
            // 
            // btnCategoryAction
            // 
            this.btnCategoryAction.Location = new System.Drawing.Point(448, 114);
            this.btnCategoryAction.Name = "btnCategoryAction";
            this.btnCategoryAction.Size = new System.Drawing.Size(26, 23);
            this.btnCategoryAction.TabIndex = 10;
            this.btnCategoryAction.Text = "...";
            this.btnCategoryAction.UseVisualStyleBackColor = true;
            // 
            // txtCopyFolder
            // 
            this.txtCopyFolder.BackColor = System.Drawing.SystemColors.Window;
            this.txtCopyFolder.Location = new System.Drawing.Point(111, 299);
            this.txtCopyFolder.Name = "txtCopyFolder";
            this.txtCopyFolder.ReadOnly = true;
            this.txtCopyFolder.Size = new System.Drawing.Size(331, 20);
            this.txtCopyFolder.TabIndex = 32;
            // 
            // cmbSetCategory
            // 
            this.cmbSetCategory.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSetCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetCategory.FormattingEnabled = true;
            this.cmbSetCategory.Location = new System.Drawing.Point(111, 114);
            this.cmbSetCategory.Name = "cmbSetCategory";
            this.cmbSetCategory.Size = new System.Drawing.Size(114, 21);
            this.cmbSetCategory.TabIndex = 8;
            // 
            // txtDetachFolder
            // 
            this.txtDetachFolder.BackColor = System.Drawing.SystemColors.Window;
            this.txtDetachFolder.Location = new System.Drawing.Point(230, 247);
            this.txtDetachFolder.Name = "txtDetachFolder";
            this.txtDetachFolder.ReadOnly = true;
            this.txtDetachFolder.Size = new System.Drawing.Size(212, 20);
            this.txtDetachFolder.TabIndex = 27;
            // 
            // cmbDetachTo
            // 
            this.cmbDetachTo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDetachTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetachTo.FormattingEnabled = true;
            this.cmbDetachTo.Location = new System.Drawing.Point(111, 246);
            this.cmbDetachTo.Name = "cmbDetachTo";
            this.cmbDetachTo.Size = new System.Drawing.Size(114, 21);
            this.cmbDetachTo.TabIndex = 26;
            // 
            // txtExportFolder
            // 
            this.txtExportFolder.BackColor = System.Drawing.SystemColors.Window;
            this.txtExportFolder.Location = new System.Drawing.Point(230, 221);
            this.txtExportFolder.Name = "txtExportFolder";
            this.txtExportFolder.ReadOnly = true;
            this.txtExportFolder.Size = new System.Drawing.Size(212, 20);
            this.txtExportFolder.TabIndex = 23;
            // 
            // cmbExportTo
            // 
            this.cmbExportTo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbExportTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExportTo.FormattingEnabled = true;
            this.cmbExportTo.Location = new System.Drawing.Point(111, 220);
            this.cmbExportTo.Name = "cmbExportTo";
            this.cmbExportTo.Size = new System.Drawing.Size(114, 21);
            this.cmbExportTo.TabIndex = 22;
            // 
            // txtReplyMessage
            // 
            this.txtReplyMessage.BackColor = System.Drawing.SystemColors.Window;
            this.txtReplyMessage.Location = new System.Drawing.Point(230, 195);
            this.txtReplyMessage.Name = "txtReplyMessage";
            this.txtReplyMessage.ReadOnly = true;
            this.txtReplyMessage.Size = new System.Drawing.Size(212, 20);
            this.txtReplyMessage.TabIndex = 19;
            // 
            // cmbReplyTo
            // 
            this.cmbReplyTo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbReplyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReplyTo.FormattingEnabled = true;
            this.cmbReplyTo.Location = new System.Drawing.Point(111, 194);
            this.cmbReplyTo.Name = "cmbReplyTo";
            this.cmbReplyTo.Size = new System.Drawing.Size(114, 21);
            this.cmbReplyTo.TabIndex = 18;
            // 
            // txtForwardTo
            // 
            this.txtForwardTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtForwardTo.Location = new System.Drawing.Point(111, 169);
            this.txtForwardTo.Name = "txtForwardTo";
            this.txtForwardTo.Size = new System.Drawing.Size(331, 20);
            this.txtForwardTo.TabIndex = 15;
            // 
            // txtSetSubject
            // 
            this.txtSetSubject.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetSubject.Location = new System.Drawing.Point(230, 143);
            this.txtSetSubject.Name = "txtSetSubject";
            this.txtSetSubject.Size = new System.Drawing.Size(212, 20);
            this.txtSetSubject.TabIndex = 13;
            // 
            // txtSetCategory
            // 
            this.txtSetCategory.BackColor = System.Drawing.SystemColors.Window;
            this.txtSetCategory.Location = new System.Drawing.Point(230, 114);
            this.txtSetCategory.Name = "txtSetCategory";
            this.txtSetCategory.Size = new System.Drawing.Size(212, 20);
            this.txtSetCategory.TabIndex = 9;
            // 
            // cmbSetFlagStatus
            // 
            this.cmbSetFlagStatus.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSetFlagStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetFlagStatus.FormattingEnabled = true;
            this.cmbSetFlagStatus.Location = new System.Drawing.Point(111, 86);
            this.cmbSetFlagStatus.Name = "cmbSetFlagStatus";
            this.cmbSetFlagStatus.Size = new System.Drawing.Size(114, 21);
            this.cmbSetFlagStatus.TabIndex = 6;
            // 
            // cmbSetImportance
            // 
            this.cmbSetImportance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSetImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetImportance.FormattingEnabled = true;
            this.cmbSetImportance.Location = new System.Drawing.Point(111, 59);
            this.cmbSetImportance.Name = "cmbSetImportance";
            this.cmbSetImportance.Size = new System.Drawing.Size(114, 21);
            this.cmbSetImportance.TabIndex = 4;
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
            // cmbModifySubject
            // 
            this.cmbModifySubject.BackColor = System.Drawing.SystemColors.Window;
            this.cmbModifySubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModifySubject.FormattingEnabled = true;
            this.cmbModifySubject.Location = new System.Drawing.Point(111, 142);
            this.cmbModifySubject.Name = "cmbModifySubject";
            this.cmbModifySubject.Size = new System.Drawing.Size(114, 21);
            this.cmbModifySubject.TabIndex = 12;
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
            // chkSubject
            // 
            this.chkSubject.AutoSize = true;
            this.chkSubject.Location = new System.Drawing.Point(16, 255);
            this.chkSubject.Name = "chkSubject";
            this.chkSubject.Size = new System.Drawing.Size(62, 17);
            this.chkSubject.TabIndex = 29;
            this.chkSubject.Text = "Subject";
            this.chkSubject.UseVisualStyleBackColor = true;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Location = new System.Drawing.Point(16, 229);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(68, 17);
            this.chkCategory.TabIndex = 28;
            this.chkCategory.Text = "Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            // 
            // chkFlagStatus
            // 
            this.chkFlagStatus.AutoSize = true;
            this.chkFlagStatus.Location = new System.Drawing.Point(16, 203);
            this.chkFlagStatus.Name = "chkFlagStatus";
            this.chkFlagStatus.Size = new System.Drawing.Size(79, 17);
            this.chkFlagStatus.TabIndex = 27;
            this.chkFlagStatus.Text = "Flag Status";
            this.chkFlagStatus.UseVisualStyleBackColor = true;
            // 
            // chkImportance
            // 
            this.chkImportance.AutoSize = true;
            this.chkImportance.Location = new System.Drawing.Point(16, 177);
            this.chkImportance.Name = "chkImportance";
            this.chkImportance.Size = new System.Drawing.Size(79, 17);
            this.chkImportance.TabIndex = 26;
            this.chkImportance.Text = "Importance";
            this.chkImportance.UseVisualStyleBackColor = true;
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Location = new System.Drawing.Point(16, 151);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(56, 17);
            this.chkStatus.TabIndex = 25;
            this.chkStatus.Text = "Status";
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // chkCc
            // 
            this.chkCc.AutoSize = true;
            this.chkCc.Location = new System.Drawing.Point(16, 125);
            this.chkCc.Name = "chkCc";
            this.chkCc.Size = new System.Drawing.Size(39, 17);
            this.chkCc.TabIndex = 24;
            this.chkCc.Text = "Cc";
            this.chkCc.UseVisualStyleBackColor = true;
            // 
            // chkTo
            // 
            this.chkTo.AutoSize = true;
            this.chkTo.Location = new System.Drawing.Point(16, 99);
            this.chkTo.Name = "chkTo";
            this.chkTo.Size = new System.Drawing.Size(39, 17);
            this.chkTo.TabIndex = 23;
            this.chkTo.Text = "To";
            this.chkTo.UseVisualStyleBackColor = true;
            // 
            // chkFrom
            // 
            this.chkFrom.AutoSize = true;
            this.chkFrom.Location = new System.Drawing.Point(16, 73);
            this.chkFrom.Name = "chkFrom";
            this.chkFrom.Size = new System.Drawing.Size(49, 17);
            this.chkFrom.TabIndex = 22;
            this.chkFrom.Text = "From";
            this.chkFrom.UseVisualStyleBackColor = true;
            // 
            // chkFolder
            // 
            this.chkFolder.AutoSize = true;
            this.chkFolder.Location = new System.Drawing.Point(16, 281);
            this.chkFolder.Name = "chkFolder";
            this.chkFolder.Size = new System.Drawing.Size(92, 17);
            this.chkFolder.TabIndex = 30;
            this.chkFolder.Text = "Source Folder";
            this.chkFolder.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(110, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(238, 21);
            this.comboBox1.TabIndex = 40;
            // 
            // chkName
            // 
            this.chkName.AutoSize = true;
            this.chkName.Location = new System.Drawing.Point(16, 16);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(79, 17);
            this.chkName.TabIndex = 41;
            this.chkName.Text = "Name Rule";
            this.chkName.UseVisualStyleBackColor = true;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoEllipsis = true;
            this.lblFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFrom.Location = new System.Drawing.Point(110, 73);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(238, 20);
            this.lblFrom.TabIndex = 42;
            // 
            // lblTo
            // 
            this.lblTo.AutoEllipsis = true;
            this.lblTo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTo.Location = new System.Drawing.Point(110, 99);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(238, 20);
            this.lblTo.TabIndex = 43;
            // 
            // lblCc
            // 
            this.lblCc.AutoEllipsis = true;
            this.lblCc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCc.Location = new System.Drawing.Point(110, 125);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new System.Drawing.Size(238, 20);
            this.lblCc.TabIndex = 44;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Location = new System.Drawing.Point(110, 151);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(238, 20);
            this.lblStatus.TabIndex = 45;
            // 
            // lblImportance
            // 
            this.lblImportance.AutoEllipsis = true;
            this.lblImportance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblImportance.Location = new System.Drawing.Point(110, 177);
            this.lblImportance.Name = "lblImportance";
            this.lblImportance.Size = new System.Drawing.Size(238, 20);
            this.lblImportance.TabIndex = 46;
            // 
            // lblFlagStatus
            // 
            this.lblFlagStatus.AutoEllipsis = true;
            this.lblFlagStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFlagStatus.Location = new System.Drawing.Point(110, 203);
            this.lblFlagStatus.Name = "lblFlagStatus";
            this.lblFlagStatus.Size = new System.Drawing.Size(238, 20);
            this.lblFlagStatus.TabIndex = 47;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoEllipsis = true;
            this.lblCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCategory.Location = new System.Drawing.Point(110, 229);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(238, 20);
            this.lblCategory.TabIndex = 48;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoEllipsis = true;
            this.lblSubject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSubject.Location = new System.Drawing.Point(110, 255);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(238, 20);
            this.lblSubject.TabIndex = 49;
            // 
            // lblFolder
            // 
            this.lblFolder.AutoEllipsis = true;
            this.lblFolder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFolder.Location = new System.Drawing.Point(110, 281);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(238, 20);
            this.lblFolder.TabIndex = 50;
            // 
            // DlgSmartAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 360);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblFlagStatus);
            this.Controls.Add(this.lblImportance);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCc);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.chkName);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.chkFolder);
            this.Controls.Add(this.chkSubject);
            this.Controls.Add(this.chkCategory);
            this.Controls.Add(this.chkFlagStatus);
            this.Controls.Add(this.chkImportance);
            this.Controls.Add(this.chkStatus);
            this.Controls.Add(this.chkCc);
            this.Controls.Add(this.chkTo);
            this.Controls.Add(this.chkFrom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSmartAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto-Mate Smart Add";
            this.Load += new System.EventHandler(this.DlgSmartAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// This constructor leaves _addin and _olApp null, and the Load handler needs both, so a
        /// shown dialog must come from the module constructor.
        /// </summary>
        public DlgSmartAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() builds every control before the fields below are set, so Load never
        /// runs against missing labels.
        /// </summary>
        public DlgSmartAdd(AddinExpress.MSO.ADXAddinModule module)
            : this()
        {
            // The module must be this add-in's AddinModule, or the cast throws
            // InvalidCastException.
            _addin = (AddinModule)module;
            // Reading the application once here means later code uses the same Outlook instance as
            // the add-in module.
            _olApp = _addin.OutlookApp;
        }

        private void DlgSmartAdd_Load(object sender, EventArgs e)
        {
            // Load runs once, before the dialog first appears. The selection is therefore read a
            // single time, and changes made in Outlook while the dialog is open are not reflected.
            Interop.Outlook.Explorer explorer = _olApp.ActiveExplorer();
            // With nothing selected the dialog still opens, with every field label left blank.
            if (explorer.Selection.Count == 0)
            {
                return;
            }

            // Outlook collections are 1-based, so this is the first selected item; when several
            // items are selected, only this one fills the labels.
            object obj = explorer.Selection[1];

            // The wrapper gets the add-in's RDO session as well as the application and the raw
            // selected object. Every label below reads the message through it.
            OutlookItem olItem = new OutlookItem(_addin.ActiveRDOSession, _olApp, obj);

            // From, To and Subject are shown exactly as the wrapper returns them. The labels use
            // AutoEllipsis, so long address lists are cut with an ellipsis at the label's fixed
            // width instead of wrapping.
            lblFrom.Text = olItem.From;
            lblTo.Text = olItem.To;
            lblCc.Text = "";
            lblSubject.Text = olItem.Subject;
            lblCategory.Text = "";
            lblFlagStatus.Text = "";
            // A null parent leaves the folder label blank.
            Interop.Outlook.MAPIFolder folder = olItem.Parent;
            if (folder != null)
            {
                // Only the folder's display name is shown, not its path. Two folders with the same
                // name in different stores look identical here.
                lblFolder.Text = folder.Name;
            }

            // Only 0, 1 and 2 are mapped (low, normal, high); any other value leaves the
            // importance label empty.
            switch (olItem.Importance)
            {
                case 0:
                    lblImportance.Text = "Low";
                    break;

                case 1:
                    lblImportance.Text = "Normal";
                    break;

                case 2:
                    lblImportance.Text = "High";
                    break;
            }

            // Unlike importance, this label is filled for every selected item: UnRead true shows
            // "Unread" and false shows "Read".
            lblStatus.Text = (olItem.UnRead) ? "Unread" : "Read";

            // Every property, including Parent, is read before this call because the wrapper
            // cannot be used after it is disposed.
            olItem.Dispose();
        }

        /// <summary>
        /// Starts true, Continue sets it false and Cancel sets it true. Closing the window any
        /// other way leaves the last value in place.
        /// </summary>
        public bool Cancelled
        {
            get { return _cancelled; }
            set { _cancelled = value; }
        }

        /// <summary>
        /// The flag is cleared before Close, so code reading Cancelled after the modal call returns
        /// sees false.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            _cancelled = false;
            // The outcome goes through Cancelled rather than DialogResult. Closing ends the modal
            // dialog without disposing the form, so the caller can still read the property.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting true here is not redundant, because the public setter lets a caller preset
            // Cancelled to false before showing the dialog. Cancel must still report true in that
            // case.
            _cancelled = true;
            this.Close();
        }
    }
}
