/*
 * Shows the stored rules in a checkbox list and lets the user add, copy, edit, delete, reorder,
 * check and uncheck them, and preview or run the selected ones through RuleEngine. On Load a
 * one-shot timer reads the rule type descriptions into _ruletypetext, then loadRules fills
 * lstRules from Rules ordered by SortID; each row's Tag holds the rule id and its ImageIndex the
 * rule type. Reordering, sorting and check changes stay in the list only until btnApply_Click
 * writes Active and SortID for every row. btnApply.Enabled serves as the unsaved-changes flag that
 * OK, FormClosing and btnModify_Click read. New, duplicate, delete and label edits are saved to
 * the database at once, and EnableButtons keeps the toolbar and context menu in step with the
 * selection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using AddinExpress.MSO;

using MyGeneration.dOOdads.sqlite;

using Redemption;

namespace AutoMate
{
  public partial class DlgRuleManager : Form
  {
    /// <summary>
    /// Passed to every child dialog and RuleEngine, and holds the add-in's RulesExecuting and
    /// RFRulesActive flags; only the module constructor sets it.
    /// </summary>
    private AddinModule _addin;
    /// <summary>
    /// Suffix for duplicated rule names, starting at 1 and rising by one per duplicate while this
    /// dialog lives, so copies are named "copy 1", "copy 2" and so on.
    /// </summary>
    private int _dupcount;
    /// <summary>
    /// Fires once after Load so the database work runs from the message loop instead of inside the
    /// Load handler.
    /// </summary>
    private System.Windows.Forms.Timer _startuptimer;
    /// <summary>
    /// Created with the form but attached to lstRules only on the first header click.
    /// </summary>
    private ListViewColumnSorter _columnSorter;
    /// <summary>
    /// Check state of the selected row when it was last clicked, written by lstRules_Click and put
    /// back by btnModify_Click after a double-click.
    /// </summary>
    private bool _checkstate = false;
    /// <summary>
    /// This is the state of Apply when a row was last clicked, restored with the check state.
    /// </summary>
    private bool _applystate = false;
    /// <summary>
    /// Short description for each rule type, indexed by the RuleType value; it stays null until
    /// ServiceStartupTimer runs, and loadRules depends on it.
    /// </summary>
    private string[] _ruletypetext;

    #region Constructors
    public DlgRuleManager()
    {
      InitializeComponent();
      this._columnSorter = new ListViewColumnSorter();
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException if the module passed is not an AddinModule.
    /// </summary>
    public DlgRuleManager(ADXAddinModule module)
      : this()
    {
      this._addin = (AddinModule)module;
      this._dupcount = 1;
    }
    #endregion

    #region Events
    private void DlgRuleManager_Load(object sender, EventArgs e)
    {
      // A 50 ms Windows Forms timer ticks on the UI thread, so the handler can touch the controls
      // directly.
      this._startuptimer = new System.Windows.Forms.Timer();
      this._startuptimer.Tick += new EventHandler(this.ServiceStartupTimer);
      this._startuptimer.Interval = 50;
      this._startuptimer.Enabled = true;
    }

    private void ServiceStartupTimer(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // Disabling the timer at once makes this handler run a single time.
      this._startuptimer.Enabled = false;

      // Get rule types
      RuleType ruletype = new RuleType();
      // The do-while below writes index 0 before testing MoveNext, so at least one rule type row
      // must exist or the write at index 0 throws.
      ruletype.LoadAll();
      // Each row's position becomes an index into this array. The rule types must load so that row
      // i holds type i, because btnModify_Click and loadRules index it by RuleType value.
      this._ruletypetext = new string[ruletype.RowCount];
      int i = 0;
      do
      {
        this._ruletypetext[i++] = ruletype.ShortDescription;
      } while (ruletype.MoveNext());

      // load the rules
      this.loadRules();

      // Cleared after loading so the list as read from the database counts as saved.
      this.btnApply.Enabled = false;
      Cursor.Current = Cursors.Default;
    }

    private void lstRules_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.EnableButtons();
    }

    private void lstRules_DoubleClick(object sender, EventArgs e)
    {
      btnModify_Click(sender, e);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Apply runs only when something is pending, so OK on an unchanged list writes nothing.
      if (this.btnApply.Enabled)
      {
        this.btnApply_Click(sender, e);
      }

      // Apply has run, so FormClosing finds nothing unsaved and does not prompt.
      this.Close();
    }

    /// <summary>
    /// btnCancel has DialogResult.Cancel, so the form closes without code here, and FormClosing
    /// still prompts if Apply is enabled.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Writes the list as shown: for each row it loads the rule by the id in Tag, sets Active from
    /// the checkbox and SortID to the 1-based row position (the third row gets SortID 3), and saves
    /// rows one at a time, so a failure partway leaves the earlier rows saved.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      long ruleid = 0;
      ListViewItem item = null;
      Rules rule = null;

      for (int i = 0; i < this.lstRules.Items.Count; i++)
      {
        item = this.lstRules.Items[i];

        // The unboxing cast needs Tag to hold exactly a long, as loadRules stores it.
        ruleid = (long)item.Tag;
        rule = new Rules();
        rule.LoadByPrimaryKey(ruleid);
        rule.Active = item.Checked;
        rule.SortID = i + 1;
        rule.Save();
      }

      this.btnApply.Enabled = false;

      this.updateRuleCounts();
      // Runs after the saves because it queries the database for the now-stored Active values.
      this.updateRFStatus();

      Cursor.Current = Cursors.Default;
    }

    private void btnNew_Click(object sender, EventArgs e)
    {
      // Id 0 with the flag false opens the properties dialog for a new rule.
      DlgRuleProperties dlg = new DlgRuleProperties(this._addin, 0, false);
      dlg.ShowDialog();
      if (!dlg.Cancelled)
      {
        // loadRules rebuilds the list from the database, so row order and checks not yet applied
        // are replaced by the stored ones.
        this.loadRules();
      }

      dlg.Dispose();
    }

    private void btnDuplicate_Click(object sender, EventArgs e)
    {
      ListViewItem item = this.lstRules.SelectedItems[0];
      if (item != null)
      {
        int index = item.Index;
        long ruleid = (long)item.Tag;
        Rules rule = new Rules();
        rule.LoadByPrimaryKey(ruleid);
        // CloneCurrentRow adds a copy of the loaded row and MoveNext steps onto that copy, so the
        // rename and Save below apply to the new row and leave the source as it was.
        rule.CloneCurrentRow();
        rule.MoveNext();
        // For example, a rule named "Weekly" with _dupcount at 1 is saved as "Weekly copy 1".
        rule.RuleName = rule.RuleName + " copy " + this._dupcount.ToString();
        rule.Save();
        this._dupcount++;

        this.loadRules();

        // Selects the row at the source's former position in the reloaded list.
        this.lstRules.Items[index].Selected = true;
        this.lstRules.EnsureVisible(index);
      }
    }

    private void btnModify_Click(object sender, EventArgs e)
    {
      string rulevalue = String.Empty;
      string newvalue = String.Empty;

      ListViewItem item = this.lstRules.SelectedItems[0];
      if (item != null)
      {
        int index = item.Index;
        // ImageIndex holds the rule type (set in loadRules and below). Joining the four visible
        // fields gives one string to compare against the edited rule.
        rulevalue = item.SubItems[0].Text + item.SubItems[1].Text + item.SubItems[2].Text + item.ImageIndex.ToString();
        long ruleid = (long)item.Tag;
        // Row moves and checks made before the edit stay pending, so Apply keeps its state (after
        // a double-click, the state it had before the toggle).
        bool pending = (sender == this.lstRules) ? this._applystate : this.btnApply.Enabled;

        DlgRuleProperties dlg = new DlgRuleProperties(this._addin, ruleid, false);
        dlg.ShowDialog();
        if (!dlg.Cancelled)
        {
          // This is built in the same field order as rulevalue above, so any change to the name,
          // type or folder makes the strings differ.
          newvalue = dlg.BaseRule.RuleName + this._ruletypetext[dlg.BaseRule.RuleType] + dlg.BaseRule.SourceFolder + dlg.BaseRule.RuleType.ToString();

          // When nothing visible changed the row is left alone and only the check and Apply states
          // below are restored.
          if (rulevalue != newvalue)
          {
            item.SubItems[0].Text = dlg.BaseRule.RuleName;
            item.SubItems[1].Text = this._ruletypetext[dlg.BaseRule.RuleType];
            item.SubItems[2].Text = dlg.BaseRule.SourceFolder;
            item.ImageIndex = dlg.BaseRule.RuleType;
            this.lstRules.Items[index].Selected = true;
            this.lstRules.EnsureVisible(index);
          }
        }

        // After a double-click this restores the check state recorded by lstRules_Click, undoing
        // the toggle it caused. Setting it raises ItemChecked, so Apply is set back to what it was
        // on the next line.
        if (sender == this.lstRules)
        {
          this.lstRules.Items[index].Checked = this._checkstate;
        }
        this.btnApply.Enabled = pending;

        dlg.Dispose();
      }
    }

    /// <summary>
    /// Needs a selection; the index kept is the row above the first selected one, e.g. first
    /// selected at 4 reselects row 3 after the reload, but if the first selected row was at 0 or 1
    /// nothing is selected afterwards.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      int index = 0;

      if (lstRules.SelectedItems.Count == 0)
      {
        return;
      }

      Cursor.Current = Cursors.WaitCursor;

      DialogResult result = MessageBox.Show("Are you sure you wish to delete the selected rules?", "Auto-Mate: Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (result == DialogResult.Yes)
      {
        ListViewItem item = this.lstRules.SelectedItems[0];
        if (item != null)
        {
          index = item.Index - 1;
        }

        long ruleid;
        Rules rule;
        // Every selected rule is marked deleted and saved one by one before the list is reloaded.
        foreach (ListViewItem delitem in this.lstRules.SelectedItems)
        {
          ruleid = (long)delitem.Tag;
          rule = new Rules();
          rule.LoadByPrimaryKey(ruleid);
          rule.MarkAsDeleted();
          rule.Save();
        }

        this.loadRules();
        // The deletes are already stored; enabling Apply lets it rewrite SortID as 1 to n for the
        // rows that remain.
        this.btnApply.Enabled = true;

        if (this.lstRules.Items.Count > 0 && index > 0)
        {
          this.lstRules.Items[index].Selected = true;
          this.lstRules.EnsureVisible(index);
        }
      }

      Cursor.Current = Cursors.Default;
    }

    private void btnUp_Click(object sender, EventArgs e)
    {
      this.MoveRowUp();
      this.btnApply.Enabled = true;
    }

    private void btnDown_Click(object sender, EventArgs e)
    {
      this.MoveRowDown();
      this.btnApply.Enabled = true;
    }

    /// <summary>
    /// Removes the selected item and reinserts the same object one place lower; the last row is
    /// left where it is. SelectedItems[0] needs a selection, which EnableButtons ensures by
    /// enabling Up and Down only for exactly one selected row.
    /// </summary>
    private void MoveRowDown()
    {
      ListViewItem item = this.lstRules.SelectedItems[0];
      int selected = item.Index;
      if (selected == this.lstRules.Items.Count - 1)
        return;

      this.lstRules.Items[selected].Remove();
      this.lstRules.Items.Insert(selected + 1, item);
      // Focus returns to the list so the moved row stays highlighted and can be moved again by the
      // next click.
      this.lstRules.Refresh();
      this.lstRules.Focus();
    }

    /// <summary>
    /// Same removal and reinsert as MoveRowDown, one place higher; row 0 is left where it is.
    /// </summary>
    private void MoveRowUp()
    {
      ListViewItem item = this.lstRules.SelectedItems[0];
      int selected = item.Index;
      if (selected == 0)
        return;

      this.lstRules.Items[selected].Remove();
      this.lstRules.Items.Insert(selected - 1, item);
      this.lstRules.Refresh();
      this.lstRules.Focus();
    }

    private void btnAll_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in this.lstRules.Items)
      {
        // Each change also raises ItemChecked, which enables Apply before the line below does.
        item.Checked = true;
      }

      this.btnApply.Enabled = true;
    }

    private void btnNone_Click(object sender, EventArgs e)
    {
      foreach (ListViewItem item in this.lstRules.Items)
      {
        item.Checked = false;
      }

      this.btnApply.Enabled = true;
    }

    /// <summary>
    /// Runs the rule with the preview flag true and shows rulEng.PreviewItems in DlgPreview.
    /// RuleType 2 is run twice, against Inbox and then Sent Items; any other type runs against its
    /// custom folder.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
      ListViewItem item = this.lstRules.SelectedItems[0];
      if (item != null)
      {
        this.Cursor = Cursors.WaitCursor;

        long ruleid = (long)item.Tag;

        RuleEngine rulEng = new RuleEngine(this._addin);
        rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderCustom;

        Rules rule = new Rules();
        rule.LoadByPrimaryKey(ruleid);

        if (rule.RuleType == 2)
        {
          rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderInbox;
          rulEng.Execute(rule, true);
          rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderSentItems;
          rulEng.Execute(rule, true);
        }
        else
        {
          rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderCustom;
          rulEng.Execute(rule, true);
        }

        DlgPreview dialog = new DlgPreview(this._addin);
        dialog.MailItems = rulEng.PreviewItems;
        dialog.RuleName = rule.RuleName;

        this.Cursor = Cursors.Default;
        dialog.ShowDialog();

        dialog.Dispose();
        rulEng.Dispose();
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Runs each selected rule for real, one after another, with a status window, then shows one
    /// popup per alert the engine gathered. The add-in's RulesExecuting flag stops a second run
    /// from starting while one is in progress, and the finally block clears it on every path once
    /// set.
    /// </summary>
    private void btnRun_Click(object sender, EventArgs e)
    {
      if (this.lstRules.SelectedItems.Count == 0)
      {
        return;
      }

      if (this._addin.RulesExecuting)
      {
        // if another process is executing then go no further
        return;
      }

      this._addin.RulesExecuting = true;
      RuleEngine rulEng = null;
      DlgStatus dlgStatus = null;
      // Under Mono the tool strip keeps the mouse while its button's Click runs; released, the
      // status window's Cancel gets the clicks.
      this.tlsMain.Capture = false;

      try 
	    {	        
        rulEng = new RuleEngine(this._addin);

        dlgStatus = new DlgStatus();
        // Total is the number of selected rules and Percent gets the 1-based position below, so
        // the third of five rules reports 3 against 5.
        dlgStatus.Total = this.lstRules.SelectedItems.Count;
        dlgStatus.Show();
        // DoEvents lets the status window paint before the loop starts. The call in the loop lets a
        // Cancel click be processed between rules.
        Application.DoEvents();

        int i = 1;
        foreach (ListViewItem item in this.lstRules.SelectedItems)
        {
          long ruleid = (long)item.Tag;
          Rules rule = new Rules();
          rule.LoadByPrimaryKey(ruleid);

          dlgStatus.RuleName = rule.RuleName;
          dlgStatus.Percent = i++;

          // Cancel is checked after the status is updated and before the rule runs; clearing the
          // alerts means no popups are shown after a cancel.
          if (dlgStatus.Cancelled)
          {
            rulEng.AlertMessages.Clear();
            break;
          }
          Application.DoEvents();

          if (rule.RuleType == 2)
          {
            rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderInbox;
            // A false result from Execute stops the remaining rules, but alerts gathered so far
            // are still shown.
            if (!rulEng.Execute(rule, false))
            {
              break;
            }

            rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderSentItems;
            if (!rulEng.Execute(rule, false))
            {
              break;
            }
          }
          else
          {
            rulEng.ScanFolder = RuleEngine.ScanFolderType.reScanFolderCustom;
            if (!rulEng.Execute(rule, false))
            {
              break;
            }
          }
        }

        if (dlgStatus != null)
        {
          dlgStatus.Dispose();
        }

        int popupcount = 0;
        foreach (AlertItem alert in rulEng.AlertMessages)
        {
          PopupNotifier.PopupNotifier pop = new PopupNotifier.PopupNotifier();
          pop.AnimationDelay = 10;
          pop.OpacityMax = 0.9;
          pop.ShowDelay = 5000;
          pop.Image = this.imlPopup.Images[0];
          pop.BodyColor = System.Drawing.Color.AliceBlue;
          pop.BorderColor = System.Drawing.Color.Blue;
          pop.TitleColor = System.Drawing.Color.Blue;
          pop.HeaderColor = System.Drawing.Color.Blue;
          pop.TitleText = alert.RuleName;
          pop.ContentText = alert.CustomMessage;
          // Each popup gets its position 0, 1, 2 and so on in the alert list.
          pop.Popup(popupcount++);
        }
      }
      catch (Exception er)
      {
        // Errors are only logged, and the finally block below still resets RulesExecuting, so a
        // failed run does not block the next one.
        this._addin.Logger.Error("ExecuteRules: " + er.Message);
      }
      finally
      {
        if (dlgStatus != null)
        {
          dlgStatus.Dispose();
        }
        rulEng.Dispose();
        this._addin.RulesExecuting = false;
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      // CodeBase is a URI, so it is turned into a local path to find the assembly's folder, where
      // the help file is looked for.
      string codeBase = Assembly.GetExecutingAssembly().CodeBase;
      FileInfo info = new FileInfo(new Uri(codeBase).LocalPath);
      string adxpath = info.Directory.FullName;

      if (File.Exists(Path.Combine(adxpath, "AutoMateStd.chm")))
      {
        Help.ShowHelp(null, Path.Combine(adxpath, "AutoMateStd.chm"));
      }
      else
      {
        MessageBox.Show("Cannot find the help file. Please contact Quaroro Support", "Auto-Mate: Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void mnuDelete_Click(object sender, EventArgs e)
    {
      this.btnDelete_Click(sender, e);
    }

    private void mnuModify_Click(object sender, EventArgs e)
    {
      this.btnModify_Click(sender, e);
    }

    private void mnuDuplicate_Click(object sender, EventArgs e)
    {
      this.btnDuplicate_Click(sender, e);
    }

    private void mnuPreview_Click(object sender, EventArgs e)
    {
      this.btnPreview_Click(sender, e);
    }

    private void mnuRun_Click(object sender, EventArgs e)
    {
      this.btnRun_Click(sender, e);
    }

    private void mnuCheckAll_Click(object sender, EventArgs e)
    {
      this.btnAll_Click(sender, e);
    }

    private void mnuCheckNone_Click(object sender, EventArgs e)
    {
      this.btnNone_Click(sender, e);
    }

    /// <summary>
    /// Rebuilds lstRules from the database in SortID order inside BeginUpdate and EndUpdate, then
    /// refreshes the title counts and button states. Rows are added with their checkbox already set
    /// from Active.
    /// </summary>
    private void loadRules()
    {
      Cursor.Current = Cursors.WaitCursor;

      ListViewItem item = null;

      this.lstRules.BeginUpdate();
      this.lstRules.Items.Clear();

      try 
      {	        
        Rules rules = new Rules();
        // NotIn with value 9 leaves rules of RuleType 9 out of the list.
        rules.Where.RuleType.Value = 9;
        rules.Where.RuleType.Operator = WhereParameter.Operand.NotIn;
        rules.Query.AddOrderBy("SortID", WhereParameter.Dir.ASC);
        if (rules.Query.Load())
        {
          do
          {
            string[] text = new string[3];
            text[0] = rules.RuleName;
            text[1] = this._ruletypetext[rules.RuleType];
            text[2] = rules.SourceFolder;
            // RuleType is used both as the index into _ruletypetext and as the image index into
            // imlRules.
            item = new ListViewItem(text, rules.RuleType);
            item.Tag = rules.RuleID;
            if (rules.Active)
            {
              item.Checked = true;
            }
            this.lstRules.Items.Add(item);
          } while (rules.MoveNext());
        }
      }
      catch (Exception er)
      {
        // Any failure is rethrown as a plain Exception carrying only the original message.
        throw new Exception(er.Message);
      }

      foreach (ColumnHeader ch in lstRules.Columns)
      {
        // A width of -2 makes the ListView size each column to its header text.
        ch.Width = -2;
      }

      this.lstRules.EndUpdate();

      this.updateRuleCounts();
      this.EnableButtons();

      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Sets RFRulesActive true only when at least one active rule of type 3 or 4 is stored, and
    /// false otherwise.
    /// </summary>
    private void updateRFStatus()
    {
      this._addin.RFRulesActive = false;

      Rules ar = new Rules();
      ar.Where.RuleType.Value = "3,4";
      ar.Where.RuleType.Operator = WhereParameter.Operand.In;
      ar.Where.Active.Value = true;
      ar.Where.Active.Conjuction = WhereParameter.Conj.And;
      if (ar.Query.Load())
      {
        if (ar.RowCount > 0)
        {
          this._addin.RFRulesActive = true;
        }
      }
    }

    private void updateRuleCounts()
    {
      // With 12 rows, 5 of them checked, the title reads "Auto-Mate Rule Manager - 12 rules (5
      // active)".
      this.Text = "Auto-Mate Rule Manager - " + this.lstRules.Items.Count.ToString() + " rules (" + this.lstRules.CheckedItems.Count.ToString() + " active)";
    }

    /// <summary>
    /// Records the selected row's check state and the Apply state so btnModify_Click can restore
    /// both after a double-click.
    /// </summary>
    private void lstRules_Click(object sender, EventArgs e)
    {
      if (this.lstRules.SelectedItems.Count > 0)
      {
        this._checkstate = this.lstRules.SelectedItems[0].Checked;
        this._applystate = this.btnApply.Enabled;
      }
    }

    private void lstRules_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
      // A null label means the edit ended without a change and an empty one is refused; both keep
      // the old text.
      if (e.Label == null)
      {
        e.CancelEdit = true;
        return;
      }

      if (e.Label.Length == 0)
      {
        e.CancelEdit = true;
        return;
      }

      // The new name is saved to the database at once, without going through Apply.
      ListViewItem item = this.lstRules.SelectedItems[0];
      if (item != null)
      {
        long ruleid = (long)item.Tag;
        Rules rule = new Rules();
        rule.LoadByPrimaryKey(ruleid);
        rule.RuleName = e.Label;
        rule.Save();
      }
    }

    private void lstRules_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      // Any check change, made by hand or by code, marks the list as unsaved.
      this.btnApply.Enabled = true;
    }

    private void DlgRuleManager_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The prompt appears only while changes are pending: Yes saves and closes, No hides the
      // window and closes without saving, and Cancel keeps the form open.
      if (this.btnApply.Enabled)
      {
        DialogResult result = MessageBox.Show("You have made changes that have not been saved" + "\n" + "Do you want to save them now?", "Auto-Mate: Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
          this.btnApply_Click(sender, e);
        }
        else if (result == DialogResult.No)
        {
          this.Visible = false;
        }
        else
        {
          e.Cancel = true;
        }
      }
    }

    private void lstRules_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // Determine if clicked column is already the column that is being sorted.
      if (e.Column == this._columnSorter.SortColumn)
      {
        // Reverse the current sort direction for this column.
        if (this._columnSorter.Order == SortOrder.Ascending)
        {
          this._columnSorter.Order = SortOrder.Descending;
        }
        else
        {
          this._columnSorter.Order = SortOrder.Ascending;
        }
      }
      else
      {
        // Set the column number that is to be sorted; default to ascending.
        this._columnSorter.SortColumn = e.Column;
        this._columnSorter.Order = SortOrder.Ascending;
      }

      // Perform the sort with these new sort options. Until the first header click the list keeps
      // the SortID order that loadRules loads.
      this.lstRules.ListViewItemSorter = this._columnSorter;
      // Sorting changes the row order that Apply stores as SortID, so it counts as a pending
      // change.
      this.lstRules.Sort();
      this.btnApply.Enabled = true;
    }

    private void lstRules_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        // Goes through the same path as the Delete button, which returns at once if nothing is
        // selected.
        this.btnDelete_Click(sender, e);
      }
    }

    /// <summary>
    /// Sets every toolbar button and context menu item for one of four cases: an empty list, no
    /// selection, one selected row, or several selected rows.
    /// </summary>
    private void EnableButtons()
    {
      if (this.lstRules.Items.Count == 0)
      {
        this.btnNew.Enabled = true;
        this.btnDuplicate.Enabled = false;
        this.btnModify.Enabled = false;
        this.btnDelete.Enabled = false;
        this.btnUp.Enabled = false;
        this.btnDown.Enabled = false;
        this.btnAll.Enabled = false;
        this.btnNone.Enabled = false;
        this.btnPreview.Enabled = false;
        this.btnRun.Enabled = false;

        this.mnuModify.Enabled = false;
        this.mnuPreview.Enabled = false;
        this.mnuRun.Enabled = false;
        this.mnuDuplicate.Enabled = false;
        this.mnuDelete.Enabled = false;
        this.mnuCheckAll.Enabled = false;
        this.mnuCheckNone.Enabled = false;
      }
      else if (this.lstRules.SelectedItems.Count == 0)
      {
        this.btnNew.Enabled = true;
        this.btnDuplicate.Enabled = false;
        this.btnModify.Enabled = false;
        this.btnDelete.Enabled = false;
        this.btnUp.Enabled = false;
        this.btnDown.Enabled = false;
        this.btnAll.Enabled = true;
        this.btnNone.Enabled = true;
        this.btnPreview.Enabled = false;
        this.btnRun.Enabled = false;

        this.mnuModify.Enabled = false;
        this.mnuPreview.Enabled = false;
        this.mnuRun.Enabled = false;
        this.mnuDuplicate.Enabled = false;
        this.mnuDelete.Enabled = false;
        this.mnuCheckAll.Enabled = true;
        this.mnuCheckNone.Enabled = true;
      }
      else if (this.lstRules.SelectedItems.Count == 1)
      {
        this.btnNew.Enabled = true;
        this.btnDuplicate.Enabled = true;
        this.btnModify.Enabled = true;
        this.btnDelete.Enabled = true;
        this.btnUp.Enabled = true;
        this.btnDown.Enabled = true;
        this.btnAll.Enabled = true;
        this.btnNone.Enabled = true;
        this.mnuModify.Enabled = true;
        this.mnuDuplicate.Enabled = true;
        this.mnuDelete.Enabled = true;
        this.mnuCheckAll.Enabled = true;
        this.mnuCheckNone.Enabled = true;

        // ImageIndex holds the rule type set in loadRules; only types 0 to 2 and 5 may be
        // previewed or run.
        if (((this.lstRules.SelectedItems[0].ImageIndex <= 2) || (this.lstRules.SelectedItems[0].ImageIndex == 5)))
        {
          this.btnPreview.Enabled = true;
          this.btnRun.Enabled = true;
          this.mnuRun.Enabled = true;
          this.mnuPreview.Enabled = true;
        }
        else
        {
          this.btnPreview.Enabled = false;
          this.btnRun.Enabled = false;
          this.mnuRun.Enabled = false;
          this.mnuPreview.Enabled = false;
        }
      }
      else
      {
        this.btnNew.Enabled = true;
        this.btnDuplicate.Enabled = false;
        this.btnModify.Enabled = false;
        this.btnDelete.Enabled = true;
        this.btnUp.Enabled = false;
        this.btnDown.Enabled = false;
        this.btnAll.Enabled = true;
        this.btnNone.Enabled = true;
        // Preview works on one rule only, so it stays off with several rows selected while Run may
        // remain on.
        this.btnPreview.Enabled = false;

        this.mnuPreview.Enabled = false;
        this.mnuModify.Enabled = false;
        this.mnuDuplicate.Enabled = false;
        this.mnuDelete.Enabled = true;
        this.mnuCheckAll.Enabled = true;
        this.mnuCheckNone.Enabled = true;

        // With several rows selected, Run is enabled only when every selected row's type may run.
        bool runnable = true;
        foreach (ListViewItem selected in this.lstRules.SelectedItems)
        {
          runnable = runnable && ((selected.ImageIndex <= 2) || (selected.ImageIndex == 5));
        }
        if (runnable)
        {
          this.btnRun.Enabled = true;
          this.mnuRun.Enabled = true;
        }
        else
        {
          this.btnRun.Enabled = false;
          this.mnuRun.Enabled = false;
        }
      }
    }
    #endregion

  }
}
