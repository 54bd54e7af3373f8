using System;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// Edits the rule name and folder name of one setup wizard entry. Closing it any other way
    /// than OK counts as Cancel.
    /// </summary>
    public partial class DlgItemAdjust : Form
    {
        private bool _cancelled = true;

        public DlgItemAdjust(string ruleName, string folderName)
        {
            InitializeComponent();
            this.txtRuleName.Text = ruleName;
            this.txtFolderName.Text = folderName;
        }

        public string RuleName
        {
            get { return this.txtRuleName.Text; }
        }

        public string FolderName
        {
            get { return this.txtFolderName.Text; }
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
