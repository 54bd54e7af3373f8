using System;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// Modeless progress of a rule run: the rule being run and how many of Total have started.
    /// Cancel only sets Cancelled; the run polls it between rules.
    /// </summary>
    public partial class DlgStatus : Form
    {
        private bool _cancelled;

        public DlgStatus()
        {
            InitializeComponent();
        }

        public int Total
        {
            set { this.prgRules.Maximum = value; }
        }

        public string RuleName
        {
            set { this.lblRuleName.Text = value; }
        }

        public int Percent
        {
            set { this.prgRules.Value = value; }
        }

        public bool Cancelled
        {
            get { return this._cancelled; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this._cancelled = true;
            this.btnCancel.Enabled = false;
        }
    }
}
