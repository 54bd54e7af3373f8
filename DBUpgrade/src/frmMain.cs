/*
 * Sets up the per-user data folders, finds the legacy rules database and copies rows from it into
 * the newer rules store. Load runs first: it points the DataDirectory setting at the v3 folder,
 * prefills the source path and makes sure a destination database file exists. Browse can replace
 * the source path, and the text box carries that path to Convert. Convert opens the Access file
 * through the Jet provider, reads every RulesA row and saves one new Rules row per source row,
 * listing each converted rule.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AutoMate;

namespace DBUpgrade
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both folders sit under the roaming application-data folder. Only the base and v3 folders
        /// are created here; the v2 folder is only read.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            string basePath = null;
            string v2Path = null;
            string v3Path = null;

            // Determine the v2 DB location
            basePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            basePath = System.IO.Path.Combine(basePath, "Quaroro Software");
            if (System.IO.Directory.Exists(basePath) == false)
            {
                System.IO.Directory.CreateDirectory(basePath);
            }

            v2Path = System.IO.Path.Combine(basePath, "Auto-Mate");
            v3Path = System.IO.Path.Combine(basePath, "Auto-Mate Std 3.0");
            // The entities' dbConnection names the database in this folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", v3Path);
            // The v3 folder has to exist before the blank database is copied into it below.
            if (System.IO.Directory.Exists(v3Path) == false)
            {
                System.IO.Directory.CreateDirectory(v3Path);
            }

            // If the v2 DB is found, preload it into the source field.
            string v2File = System.IO.Path.Combine(v2Path, "am.mdb");
            // If am.mdb is absent, the text box stays empty and Convert refuses to run until a
            // file is chosen.
            if (System.IO.File.Exists(v2File))
            {
                this.txtDBv2.Text = v2File;
            }

            // Check if v3 DB exists, if not, copy one from Startup path
            string v3File = System.IO.Path.Combine(v3Path, "auto-mate.db3");
            // Both branches show the same destination path; only the missing-file branch copies in
            // the blank template shipped next to the executable.
            if (System.IO.File.Exists(v3File))
            {
                this.lblDestDB.Text = v3File;
            }
            else
            {
                this.lblDestDB.Text = v3File;
                
                string appPath = null;
                appPath = Application.StartupPath;

                try
                {
                    // If the copy fails, the error is shown and loading continues, so the label
                    // still shows the path.
                    System.IO.File.Copy(System.IO.Path.Combine(appPath, "_auto-mate.db3"), System.IO.Path.Combine(v3Path, "auto-mate.db3"), true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to copy blank database\r\n\r\n" + ex.Message + "\r\nContact Quaroro Support", "DBUpgrade Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The default name and folder are relative to the process's current directory. Cancelling
        /// leaves the existing source path unchanged.
        /// </summary>
        private void btnBrowsev2_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = @".\am.mdb";
            ofd.DefaultExt = "mdb";
            ofd.Filter = "Access Database|*.mdb";
            ofd.InitialDirectory = @".\";
            ofd.Title = "Open Database";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.txtDBv2.Text = ofd.FileName;
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // source file doesn't exist
            if (System.IO.File.Exists(this.txtDBv2.Text) == false)
            {
                MessageBox.Show("V2.x Database not found. Please check path.", "DBUpgrade Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            ListViewItem item = null;
            this.lstRules.Items.Clear();

            RulesA r = new RulesA();
            // The chosen path is inserted into the connection string exactly as entered, with an
            // empty user and password.
            r.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.txtDBv2.Text + ";User Id=;Password=";
            r.LoadAll();
            // With zero rows, nothing is written to the destination.
            if (r.RowCount == 0)
            {
                MessageBox.Show("No Rules Found!", "DBUpgrade Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A do/while fits here because the zero-row check above guarantees a current row. Each
            // row is handled first, and MoveNext returns false after the last row.
            r.Rewind();
            do
            {
                // Each source row gets its own entity with one new row, saved on its own.
                Rules r3 = new Rules();
                r3.AddNew();
                r3.RuleName = r.RuleName;

                // Rule Type
                short ageID = r.MsgAgeID;
                // A MsgAgeID of 13 gives rule type 0; any other value gives 5.
                if (ageID == 13)
                {
                    r3.RuleType = 0;
                }
                else
                {
                    r3.RuleType = 5;
                }

                // Fields set if user has criteria populated
                if (!r.IsColumnNull("SrcEntryID"))
                {
                    r3.SrcEntryID = r.SrcEntryID;
                }
                if (!r.IsColumnNull("SrcStoreID"))
                {
                    r3.SrcStoreID = r.SrcStoreID;
                }

                // Fields set if user moving the email to a new location
                if (r.DstEntryID.Length > 0)            // don't test for NULL, want to catch ''
                {
                    // The move flag depends only on DstEntryID being non-empty. The two
                    // destination IDs are then copied only when their columns are not null.
                    r3.MoveAction = true;

                    if (!r.IsColumnNull("DstEntryID"))
                    {
                        r3.EntryIDMove = r.DstEntryID;
                    }
                    if (!r.IsColumnNull("DstStoreID"))
                    {
                        r3.StoreIDMove = r.DstStoreID;
                    }
                }

                // Active
                r3.Active = r.Active;

                // SortID
                r3.SortID = r.SortID;

                #region Conditions - Enable
                // Message
                if (!r.IsColumnNull("Message"))
                {
                    r3.Message = r.Message;
                }

                // Flag Status
                if (!r.IsColumnNull("FlagStatus"))
                {
                    r3.FlagStatus = r.FlagStatus;
                }

                // From
                if (!r.IsColumnNull("FromAddress"))
                {
                    // Address lists are normalised. For example, " a@x;;b@y; " becomes "a@x;b@y".
                    r3.FromAddress = adjustAddress(r.FromAddress);
                }

                // Importance
                if (!r.IsColumnNull("Importance"))
                {
                    r3.Importance = r.Importance;
                }

                // Reply/Forward
                if (!r.IsColumnNull("LastVerb"))
                {
                    r3.LastVerb = r.LastVerb;
                }

                // Message Age
                if (!r.IsColumnNull("MsgAgeID"))
                {
                    r3.MsgAgeID = r.MsgAgeID;
                }

                // Message Status
                if (!r.IsColumnNull("Status"))
                {
                    r3.Status = r.Status;
                }

                // subject
                if (!r.IsColumnNull("Subject"))
                {
                    r3.Subject = r.Subject;
                }

                // To
                if (!r.IsColumnNull("ToAddress"))
                {
                    r3.ToAddress = adjustAddress(r.ToAddress);
                }
                #endregion

                // The list row is added only after Save returns. Nothing here catches a failure,
                // so an exception ends the loop, and rules saved earlier stay saved.
                r3.Save();
                item = new ListViewItem(new string[] { r.RuleName, "Conversion successful" });
                lstRules.Items.Add(item);
                // Lets the list repaint between rules while the wait cursor is up.
                Application.DoEvents();
            } while (r.MoveNext());
           
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Trims whitespace, collapses doubled semicolons in one pass, then strips trailing
        /// semicolons. Because Replace is not repeated, ";;;" becomes ";;" before the end trim.
        /// </summary>
        string adjustAddress(string input)
        {
            char[] charsToTrim = { ';' };
            string ret = input;
            ret = ret.Trim();
            ret = ret.Replace(";;", ";");
            ret = ret.TrimEnd(charsToTrim);
            return ret;
        }
    }
}
