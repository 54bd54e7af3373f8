/*
 * Shows a ';'-separated category string as a checked list and rebuilds the string from the entries
 * left checked, with a text box for adding names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// Edits a ';' separated list of categories: the checked entries are the list. A new name is
    /// added checked. Closing it any other way than OK counts as Cancel.
    /// </summary>
    public partial class DlgCategories : Form
    {
        private AddinModule _addin;
        private bool _cancelled = true;

        public DlgCategories(AddinModule addin)
        {
            InitializeComponent();
            this._addin = addin;
        }

        public string Categories
        {
            // Joins the checked entries with ';' in list order; unchecked ones drop out, and none
            // checked gives an empty string.
            get
            {
                List<string> checkedItems = new List<string>();
                foreach (object item in this.lstCategories.CheckedItems)
                    checkedItems.Add(item.ToString());
                return string.Join(";", checkedItems.ToArray());
            }
            set
            {
                // Replaces the whole list: for example " Work; ;Home;Work" gives two checked
                // entries, Work and Home, because parts are trimmed and empty or repeated ones are
                // skipped.
                this.lstCategories.Items.Clear();
                foreach (string category in value.Split(';'))
                    this.addCategory(category);
            }
        }

        public bool Cancelled
        {
            get { return this._cancelled; }
        }

        private void addCategory(string category)
        {
            category = category.Trim();
            if (category.Length > 0 && !this.lstCategories.Items.Contains(category))
                this.lstCategories.Items.Add(category, true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.addCategory(this.txtNew.Text);
            // The box is cleared even when the name was empty or already listed and so was not
            // added.
            this.txtNew.Text = string.Empty;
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
