using System;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// A warning with a topic and a message, OK / Cancel, and a "don't show this again" choice.
    /// Closing it any other way counts as Cancel.
    /// </summary>
    public partial class DlgCustomPrompt : Form
    {
        private bool _cancelled = true;

        public DlgCustomPrompt()
        {
            InitializeComponent();
        }

        public string Topic
        {
            set { this.lblTopic.Text = value; }
        }

        public string Message
        {
            set { this.lblMessage.Text = value; }
        }

        public bool DisableWarning
        {
            get { return this.chkDisable.Checked; }
        }

        public bool Cancelled
        {
            get { return this._cancelled; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._cancelled = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
