namespace AutoMate
{
    partial class DlgStatus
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
            this.lblRuleName = new System.Windows.Forms.Label();
            this.prgRules = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRuleName
            // 
            this.lblRuleName.Location = new System.Drawing.Point(12, 12);
            this.lblRuleName.Name = "lblRuleName";
            this.lblRuleName.Size = new System.Drawing.Size(320, 20);
            this.lblRuleName.TabIndex = 0;
            // 
            // prgRules
            // 
            this.prgRules.Location = new System.Drawing.Point(12, 38);
            this.prgRules.Name = "prgRules";
            this.prgRules.Size = new System.Drawing.Size(320, 20);
            this.prgRules.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(257, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DlgStatus
            // 
            this.ControlBox = false;
            this.Controls.Add(this.lblRuleName);
            this.Controls.Add(this.prgRules);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DlgStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto-Mate: Running Rules";
            // Set after the caption: Mono sizes the client area for a frame without one before.
            this.ClientSize = new System.Drawing.Size(344, 103);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblRuleName;
        private System.Windows.Forms.ProgressBar prgRules;
        private System.Windows.Forms.Button btnCancel;
    }
}
