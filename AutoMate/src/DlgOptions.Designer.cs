namespace AutoMate
{
    partial class DlgOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkRunMinimized = new System.Windows.Forms.CheckBox();
            this.chkShowProgress = new System.Windows.Forms.CheckBox();
            this.chkManual = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkPause = new System.Windows.Forms.CheckBox();
            this.chkUnsnooze = new System.Windows.Forms.CheckBox();
            this.chkRunAllRules = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbSetMsgAge = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSetStatus = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkCategory = new System.Windows.Forms.CheckBox();
            this.chkImportance = new System.Windows.Forms.CheckBox();
            this.chkSubject = new System.Windows.Forms.CheckBox();
            this.chkTo = new System.Windows.Forms.CheckBox();
            this.chkFrom = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbNameRule = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(411, 393);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(403, 367);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkRunMinimized);
            this.groupBox2.Controls.Add(this.chkShowProgress);
            this.groupBox2.Controls.Add(this.chkManual);
            this.groupBox2.Location = new System.Drawing.Point(17, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(367, 134);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rules";
            // 
            // chkRunMinimized
            // 
            this.chkRunMinimized.AutoSize = true;
            this.chkRunMinimized.Location = new System.Drawing.Point(20, 93);
            this.chkRunMinimized.Name = "chkRunMinimized";
            this.chkRunMinimized.Size = new System.Drawing.Size(238, 17);
            this.chkRunMinimized.TabIndex = 2;
            this.chkRunMinimized.Text = "Process rules only when Outlook is minimized";
            this.chkRunMinimized.UseVisualStyleBackColor = true;
            // 
            // chkShowProgress
            // 
            this.chkShowProgress.AutoSize = true;
            this.chkShowProgress.Location = new System.Drawing.Point(20, 61);
            this.chkShowProgress.Name = "chkShowProgress";
            this.chkShowProgress.Size = new System.Drawing.Size(226, 17);
            this.chkShowProgress.TabIndex = 1;
            this.chkShowProgress.Text = "Display progress dialog when running rules";
            this.chkShowProgress.UseVisualStyleBackColor = true;
            // 
            // chkManual
            // 
            this.chkManual.AutoSize = true;
            this.chkManual.Location = new System.Drawing.Point(20, 31);
            this.chkManual.Name = "chkManual";
            this.chkManual.Size = new System.Drawing.Size(137, 17);
            this.chkManual.TabIndex = 0;
            this.chkManual.Text = "Run rules manually only";
            this.chkManual.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkPause);
            this.groupBox3.Controls.Add(this.chkUnsnooze);
            this.groupBox3.Controls.Add(this.chkRunAllRules);
            this.groupBox3.Location = new System.Drawing.Point(17, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(367, 132);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "On Outlook Start";
            // 
            // chkPause
            // 
            this.chkPause.AutoSize = true;
            this.chkPause.Location = new System.Drawing.Point(20, 94);
            this.chkPause.Name = "chkPause";
            this.chkPause.Size = new System.Drawing.Size(238, 17);
            this.chkPause.TabIndex = 2;
            this.chkPause.Text = "Pause rules until enabled with Toolbar button";
            this.chkPause.UseVisualStyleBackColor = true;
            // 
            // chkUnsnooze
            // 
            this.chkUnsnooze.AutoSize = true;
            this.chkUnsnooze.Location = new System.Drawing.Point(20, 62);
            this.chkUnsnooze.Name = "chkUnsnooze";
            this.chkUnsnooze.Size = new System.Drawing.Size(124, 17);
            this.chkUnsnooze.TabIndex = 1;
            this.chkUnsnooze.Text = "Unsnooze messages";
            this.chkUnsnooze.UseVisualStyleBackColor = true;
            // 
            // chkRunAllRules
            // 
            this.chkRunAllRules.AutoSize = true;
            this.chkRunAllRules.Location = new System.Drawing.Point(20, 32);
            this.chkRunAllRules.Name = "chkRunAllRules";
            this.chkRunAllRules.Size = new System.Drawing.Size(84, 17);
            this.chkRunAllRules.TabIndex = 0;
            this.chkRunAllRules.Text = "Run all rules";
            this.chkRunAllRules.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(403, 367);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Smart Rule Add";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(268, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "When using Smart Rule Add, use the following settings:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmbSetMsgAge);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.cmbSetStatus);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Location = new System.Drawing.Point(21, 249);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(360, 91);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Set these default settings";
            // 
            // cmbSetMsgAge
            // 
            this.cmbSetMsgAge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetMsgAge.FormattingEnabled = true;
            this.cmbSetMsgAge.Location = new System.Drawing.Point(107, 54);
            this.cmbSetMsgAge.Name = "cmbSetMsgAge";
            this.cmbSetMsgAge.Size = new System.Drawing.Size(161, 21);
            this.cmbSetMsgAge.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Older than:";
            // 
            // cmbSetStatus
            // 
            this.cmbSetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetStatus.FormattingEnabled = true;
            this.cmbSetStatus.Location = new System.Drawing.Point(107, 20);
            this.cmbSetStatus.Name = "cmbSetStatus";
            this.cmbSetStatus.Size = new System.Drawing.Size(161, 21);
            this.cmbSetStatus.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Status:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkCategory);
            this.groupBox6.Controls.Add(this.chkImportance);
            this.groupBox6.Controls.Add(this.chkSubject);
            this.groupBox6.Controls.Add(this.chkTo);
            this.groupBox6.Controls.Add(this.chkFrom);
            this.groupBox6.Location = new System.Drawing.Point(21, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(360, 118);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Copy the following properties";
            // 
            // chkCategory
            // 
            this.chkCategory.AutoSize = true;
            this.chkCategory.Location = new System.Drawing.Point(200, 82);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(68, 17);
            this.chkCategory.TabIndex = 4;
            this.chkCategory.Text = "Category";
            this.chkCategory.UseVisualStyleBackColor = true;
            // 
            // chkImportance
            // 
            this.chkImportance.AutoSize = true;
            this.chkImportance.Location = new System.Drawing.Point(200, 58);
            this.chkImportance.Name = "chkImportance";
            this.chkImportance.Size = new System.Drawing.Size(79, 17);
            this.chkImportance.TabIndex = 3;
            this.chkImportance.Text = "Importance";
            this.chkImportance.UseVisualStyleBackColor = true;
            // 
            // chkSubject
            // 
            this.chkSubject.AutoSize = true;
            this.chkSubject.Location = new System.Drawing.Point(200, 34);
            this.chkSubject.Name = "chkSubject";
            this.chkSubject.Size = new System.Drawing.Size(62, 17);
            this.chkSubject.TabIndex = 2;
            this.chkSubject.Text = "Subject";
            this.chkSubject.UseVisualStyleBackColor = true;
            // 
            // chkTo
            // 
            this.chkTo.AutoSize = true;
            this.chkTo.Location = new System.Drawing.Point(18, 58);
            this.chkTo.Name = "chkTo";
            this.chkTo.Size = new System.Drawing.Size(80, 17);
            this.chkTo.TabIndex = 1;
            this.chkTo.Text = "To Address";
            this.chkTo.UseVisualStyleBackColor = true;
            // 
            // chkFrom
            // 
            this.chkFrom.AutoSize = true;
            this.chkFrom.Location = new System.Drawing.Point(18, 34);
            this.chkFrom.Name = "chkFrom";
            this.chkFrom.Size = new System.Drawing.Size(90, 17);
            this.chkFrom.TabIndex = 0;
            this.chkFrom.Text = "From Address";
            this.chkFrom.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbNameRule);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(21, 40);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(360, 68);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Rule Naming";
            // 
            // cmbNameRule
            // 
            this.cmbNameRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNameRule.FormattingEnabled = true;
            this.cmbNameRule.Location = new System.Drawing.Point(107, 31);
            this.cmbNameRule.Name = "cmbNameRule";
            this.cmbNameRule.Size = new System.Drawing.Size(161, 21);
            this.cmbNameRule.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Name rule using:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(138, 417);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DlgOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 452);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto-Mate Options";
            this.Load += new System.EventHandler(this.DlgOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkShowProgress;
        private System.Windows.Forms.CheckBox chkManual;
        private System.Windows.Forms.CheckBox chkUnsnooze;
        private System.Windows.Forms.CheckBox chkRunAllRules;
        private System.Windows.Forms.CheckBox chkPause;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbNameRule;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cmbSetMsgAge;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbSetStatus;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkImportance;
        private System.Windows.Forms.CheckBox chkSubject;
        private System.Windows.Forms.CheckBox chkTo;
        private System.Windows.Forms.CheckBox chkFrom;
        private System.Windows.Forms.CheckBox chkCategory;
        private System.Windows.Forms.CheckBox chkRunMinimized;
    }
}
