/*
 * Shows a modal options dialog for the options record with key 1. Loading creates that record and
 * fills three dropdowns with label/code pairs. It then binds the checkboxes straight to the
 * record's fields and selects each dropdown item by its stored code. On OK, the chosen dropdown
 * codes are copied back and the record is saved. Cancelled starts true and turns false only after
 * a successful save, so the caller reads it once the dialog has closed. If loading fails, OK is
 * disabled and no control is bound.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AutoMate
{
    public partial class DlgOptions : Form
    {
        /// <summary>
        /// Starts true, so closing through the title bar or Escape reports cancelled. Only a
        /// completed save in btnOK_Click sets it false.
        /// </summary>
        private bool _cancelled = true;
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private AddinModule _addin;
        /// <summary>
        /// Created in DlgOptions_Load, so btnOK_Click depends on Load having run and succeeded.
        /// </summary>
        private Options _options;

        public DlgOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if module is not an AddinModule.
        /// </summary>
        public DlgOptions(AddinExpress.MSO.ADXAddinModule module)
            : this()
        {
            _addin = (AddinModule)module;
        }

        public bool Cancelled
        {
            get { return (_cancelled); }
        }


        private void DlgOptions_Load(object sender, EventArgs e)
        {
            _options = new Options();

            // When this load fails, OK is disabled, Cancelled stays true and nothing can be saved,
            // but the user can still leave with Cancel.
            if (_options.LoadByPrimaryKey(1) == false)
            {
                MessageBox.Show("Cannot load options from the database. Please contact Quaroro Support", 
                    "Auto-Mate: Error", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
                btnOK.Enabled = false;
                return;
            }

            // The items must exist before BindFields, because SelectDropdownItem finds the
            // selection by searching them.
            InitializeDropdownLists();
            BindFields();
        }

        private void InitializeDropdownLists()
        {
            cmbNameRule.Items.Add(new CBWrapper("Message Subject", 0));
            cmbNameRule.Items.Add(new CBWrapper("From Email", 1));
            cmbNameRule.Items.Add(new CBWrapper("To Email", 2));
            cmbNameRule.Items.Add(new CBWrapper("Leave Blank", 3));

            cmbSetStatus.Items.Add(new CBWrapper("Unread", 0));
            cmbSetStatus.Items.Add(new CBWrapper("Read", 1));
            cmbSetStatus.Items.Add(new CBWrapper("Any", 2));

            // Codes are not in display order, and each item keeps its stored code. For example, a
            // stored RuleSetAge of 15 selects "3 days" at index 8.
            cmbSetMsgAge.Items.Add(new CBWrapper("Any", 13));
            cmbSetMsgAge.Items.Add(new CBWrapper("15 min", 14));
            cmbSetMsgAge.Items.Add(new CBWrapper("1 hr", 1));
            cmbSetMsgAge.Items.Add(new CBWrapper("2 hrs", 2));
            cmbSetMsgAge.Items.Add(new CBWrapper("4 hrs", 3));
            cmbSetMsgAge.Items.Add(new CBWrapper("8 hrs", 4));
            cmbSetMsgAge.Items.Add(new CBWrapper("1 day", 5));
            cmbSetMsgAge.Items.Add(new CBWrapper("2 days", 6));
            cmbSetMsgAge.Items.Add(new CBWrapper("3 days", 15));
            cmbSetMsgAge.Items.Add(new CBWrapper("4 days", 16));
            cmbSetMsgAge.Items.Add(new CBWrapper("5 days", 17));
            cmbSetMsgAge.Items.Add(new CBWrapper("1 week", 7));
            cmbSetMsgAge.Items.Add(new CBWrapper("2 weeks", 8));
            cmbSetMsgAge.Items.Add(new CBWrapper("1 mo", 9));
            cmbSetMsgAge.Items.Add(new CBWrapper("2 mo", 10));
            cmbSetMsgAge.Items.Add(new CBWrapper("3 mo", 11));
            cmbSetMsgAge.Items.Add(new CBWrapper("6 mo", 18));
            cmbSetMsgAge.Items.Add(new CBWrapper("1 yr", 12));
            cmbSetMsgAge.Items.Add(new CBWrapper("2 yr", 19));
            cmbSetMsgAge.Items.Add(new CBWrapper("3 yr", 20));
        }

        /// <summary>
        /// Checkboxes are bound by property-name strings, so a misspelled name fails when the
        /// binding is added, not at compile time. The bindings carry checked state back into
        /// _options, which Save later writes. The dropdowns are not bound and are copied back by
        /// hand in btnOK_Click.
        /// </summary>
        private void BindFields()
        {
            //On Outlook Start
            this.chkRunAllRules.DataBindings.Add(new Binding("Checked", _options, "s_OnStartRunAll"));
            this.chkUnsnooze.DataBindings.Add(new Binding("Checked", _options, "s_OnStartUnsnooze"));
            this.chkPause.DataBindings.Add(new Binding("Checked", _options, "s_OnStartPause"));
            this.chkManual.DataBindings.Add(new Binding("Checked", _options, "s_ManualRules"));
            this.chkRunMinimized.DataBindings.Add(new Binding("Checked", _options, "s_RunMinimized"));
            this.chkShowProgress.DataBindings.Add(new Binding("Checked", _options, "s_DisplayProgress"));


            //Rule Creation
            this.chkFrom.DataBindings.Add(new Binding("Checked", _options, "s_RuleAddFrom"));
            this.chkTo.DataBindings.Add(new Binding("Checked", _options, "s_RuleAddTo"));
            this.chkSubject.DataBindings.Add(new Binding("Checked", _options, "s_RuleAddSubject"));
            this.chkImportance.DataBindings.Add(new Binding("Checked", _options, "s_RuleAddImportance"));
            this.chkCategory.DataBindings.Add(new Binding("Checked", _options, "s_RuleAddCategory"));

            SelectDropdownItem(cmbNameRule, _options.RuleAddName);
            SelectDropdownItem(cmbSetStatus, _options.RuleSetStatus);
            SelectDropdownItem(cmbSetMsgAge, _options.RuleSetAge);
        }

        /// <summary>
        /// Counts indexes until the first item whose code equals val. If none matches,
        /// SelectedIndex keeps its value, which is -1 on a freshly filled list. Every item must be
        /// a CBWrapper, or the foreach cast throws.
        /// </summary>
        private void SelectDropdownItem(ComboBox cb, long val)
        {
            int i = 0;
            foreach (CBWrapper w in cb.Items)
            {
                if (w.val == val)
                {
                    cb.SelectedIndex = i;
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Same search as SelectDropdownItem, but over CBWrapperOpt items and matching on id
        /// instead of val.
        /// </summary>
        private void SelectDropdownItemOpt(ComboBox cb, long id)
        {
            int i = 0;
            foreach (CBWrapperOpt w in cb.Items)
            {
                if (w.id == id)
                {
                    cb.SelectedIndex = i;
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// The empty string here and the 0 in GetSelectedIDOpt are the no-selection results. A
        /// caller cannot tell them from an item whose value is empty or whose id is 0.
        /// </summary>
        private string GetSelectedValueOpt(ComboBox cb)
        {
            if (cb.SelectedItem == null)
                return ("");

            CBWrapperOpt w = (CBWrapperOpt)cb.SelectedItem;
            return (w.val);
        }

        private int GetSelectedIDOpt(ComboBox cb)
        {
            if (cb.SelectedItem == null)
                return (0);

            CBWrapperOpt w = (CBWrapperOpt)cb.SelectedItem;
            return (w.id);
        }

        /// <summary>
        /// With no item selected (a stored code that no item has), the stored code is kept.
        /// </summary>
        private int GetSelectedValue(ComboBox cb, int stored)
        {
            if (cb.SelectedItem == null)
                return (stored);

            CBWrapper w = (CBWrapper)cb.SelectedItem;
            return (w.val);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                _options.RuleAddName = GetSelectedValue(cmbNameRule, _options.RuleAddName);
                _options.RuleSetStatus = GetSelectedValue(cmbSetStatus, _options.RuleSetStatus);
                _options.RuleSetAge = GetSelectedValue(cmbSetMsgAge, _options.RuleSetAge);

                // Runs only after all three dropdown codes are copied in; the checkbox values
                // reach _options through the bindings set in BindFields.
                _options.Save();

                _cancelled = false;
            }
            catch (Exception ex)
            {
                // The throw skips Close, so after any failure the form stays open and _cancelled
                // stays true.
                throw new Exception(ex.Message);
            }

            // Closing a modal form does not dispose it, so the caller can still read Cancelled.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, since this button is the form's CancelButton.
            _cancelled = true;
            this.Close();
        }
    }
}
