/*
 * Fills a details list with one row per PreviewItem, keeping the item in the row's Tag so a
 * double-click can open the real message through the add-in's sessions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AutoMate
{
    /// <summary>
    /// Lists the messages a rule would act on. Opening a row shows that message.
    /// </summary>
    public partial class DlgPreview : Form
    {
        private AddinModule _addin;

        public DlgPreview(AddinModule addin)
        {
            InitializeComponent();
            this._addin = addin;
        }

        public List<PreviewItem> MailItems
        {
            set
            {
                this.lstItems.Items.Clear();
                foreach (PreviewItem pi in value)
                {
                    ListViewItem item = new ListViewItem(new string[] { pi.From, pi.To, pi.Subject, pi.Received });
                    item.Tag = pi;
                    this.lstItems.Items.Add(item);
                }
            }
        }

        public string RuleName
        {
            // Reads the row count at the moment it is set, so MailItems must be assigned first;
            // for example, rule News with 12 rows gives "Auto-Mate Preview - News (12 messages)".
            set { this.Text = "Auto-Mate Preview - " + value + " (" + this.lstItems.Items.Count.ToString() + " messages)"; }
        }

        private void lstItems_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; with none selected, the
            // double-click is ignored.
            if (this.lstItems.SelectedItems.Count == 0)
                return;
            PreviewItem pi = (PreviewItem)this.lstItems.SelectedItems[0].Tag;
            // The message is found by its entry and store ids, and the wrapper is disposed once
            // Display returns.
            using (OutlookItem item = new OutlookItem(this._addin.ActiveRDOSession, this._addin.OutlookApp, pi.EntryID, pi.StoreID))
            {
                item.Display(false, null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
