namespace DBUpgrade
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDBv2 = new System.Windows.Forms.TextBox();
            this.btnBrowsev2 = new System.Windows.Forms.Button();
            this.lstRules = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnConvert = new System.Windows.Forms.Button();
            this.lblDestDB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "v1.x Database:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "v3.x Database:";
            // 
            // txtDBv2
            // 
            this.txtDBv2.Location = new System.Drawing.Point(97, 22);
            this.txtDBv2.Name = "txtDBv2";
            this.txtDBv2.Size = new System.Drawing.Size(305, 20);
            this.txtDBv2.TabIndex = 2;
            // 
            // btnBrowsev2
            // 
            this.btnBrowsev2.Location = new System.Drawing.Point(408, 20);
            this.btnBrowsev2.Name = "btnBrowsev2";
            this.btnBrowsev2.Size = new System.Drawing.Size(66, 23);
            this.btnBrowsev2.TabIndex = 4;
            this.btnBrowsev2.Text = "Browse...";
            this.btnBrowsev2.UseVisualStyleBackColor = true;
            this.btnBrowsev2.Click += new System.EventHandler(this.btnBrowsev2_Click);
            // 
            // lstRules
            // 
            this.lstRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstRules.Location = new System.Drawing.Point(15, 153);
            this.lstRules.Name = "lstRules";
            this.lstRules.Size = new System.Drawing.Size(465, 229);
            this.lstRules.TabIndex = 6;
            this.lstRules.UseCompatibleStateImageBehavior = false;
            this.lstRules.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Rule Name";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Conversion Status";
            this.columnHeader2.Width = 209;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(15, 117);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(127, 23);
            this.btnConvert.TabIndex = 7;
            this.btnConvert.Text = "Convert Database";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // lblDestDB
            // 
            this.lblDestDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDestDB.Location = new System.Drawing.Point(98, 57);
            this.lblDestDB.Name = "lblDestDB";
            this.lblDestDB.Size = new System.Drawing.Size(304, 44);
            this.lblDestDB.TabIndex = 9;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 394);
            this.Controls.Add(this.lblDestDB);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.lstRules);
            this.Controls.Add(this.btnBrowsev2);
            this.Controls.Add(this.txtDBv2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto-Mate Std DB Upgrade Utility";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDBv2;
        private System.Windows.Forms.Button btnBrowsev2;
        private System.Windows.Forms.ListView lstRules;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Label lblDestDB;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
