/*
 * Keeps one in-memory table of Rules rows with a cursor over it: a caller loads rows, moves a
 * current-row pointer, reads or edits columns through typed properties, and writes every pending
 * change back with a single Save. Loading fills the table through an OleDbDataAdapter, from a
 * plain SELECT or a stored procedure. Save checks each row's state and attaches only the insert,
 * update or delete stored-procedure commands that some row needs. The dataTable, currentRow and
 * enumerator fields are shared by every method: loads and AddNew set currentRow, Rewind and
 * MoveNext step it through the table's DefaultView, and the properties act on whatever row it
 * points at. ConnectionString has to be set before any call that reaches the database, because
 * each command builds its own connection from it.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DBUpgrade
{
    /// <summary>
    /// Data access logic for the table Rules.
    /// </summary>
    public abstract class _RulesA
    {
        public _RulesA()
        {
        }

        #region public methods

        /// <summary>
        /// Appends a blank row and makes it current, so the property setters can fill it before
        /// Save sends it with the insert procedure.
        /// </summary>
        public virtual void AddNew()
        {
            // A table that was never loaded has no columns. The query that matches nothing lets
            // Fill bring in the Rules schema without any rows, so NewRow below has every column.
            // Once rows exist the schema is already there and this round trip is skipped.
            if (dataTable.Rows.Count == 0)
            {
                OleDbCommand selectCommand = new OleDbCommand();
                selectCommand.Connection = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
                selectCommand.CommandType = System.Data.CommandType.Text;
                selectCommand.CommandText = "SELECT * FROM [Rules] WHERE 1=0";

                OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
                dataAdapter.SelectCommand = selectCommand;
                dataAdapter.Fill(this.dataTable);
            }

            // NewRow only creates a detached row; adding it to the table gives it the Added state
            // that Save looks for.
            currentRow = dataTable.NewRow();
            dataTable.Rows.Add(currentRow);
        }

        /// <summary>
        /// Fills the table with every Rules row and points at the first one. Returns false when the
        /// table ends up empty. Unlike LoadByPrimaryKey, rows already held are not cleared first.
        /// </summary>
        public virtual bool LoadAll()
        {
            bool retVal = false;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
            OleDbConnection conn = new OleDbConnection(this.ConnectionString);

            OleDbCommand selectCommand = new OleDbCommand();
            selectCommand.Connection = conn;
            selectCommand.CommandText = "SELECT * FROM [Rules]";
            selectCommand.CommandType = System.Data.CommandType.Text;
            dataAdapter.SelectCommand = selectCommand;

            // The connection is closed when Fill starts, so the adapter opens it for the query and
            // closes it again.
            dataAdapter.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                // Only currentRow is set here and the enumerator is left as it was, so call Rewind
                // before iterating with MoveNext.
                currentRow = dataTable.Rows[0];
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Loads the row through a stored procedure in place of the rows held before, and points at
        /// it. Returns false when no row has the key.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int RuleID)
        {
            bool retVal = false;

            OleDbCommand selectCommand = new OleDbCommand();
            selectCommand.Connection = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
            selectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            selectCommand.CommandText = "[proc_RulesLoadByPrimaryKey]";
            OleDbParameter p;
            // Each read of Parameters.RuleID creates a new parameter object, and the collection
            // takes that object; its value is the method argument.
            p = selectCommand.Parameters.Add(Parameters.RuleID);
            p.Value = RuleID;

            OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
            dataAdapter.SelectCommand = selectCommand;
            // Clear drops every row held, including unsaved changes, but keeps the columns, so
            // after the fill the table holds only what the procedure returned.
            dataTable.Clear();
            dataAdapter.Fill(dataTable);
            
            if (dataTable.Rows.Count > 0)
            {
                currentRow = dataTable.Rows[0];
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Sends every pending insert, update and delete in the table to the database through
        /// stored procedures; the adapter skips unchanged rows.
        /// </summary>
        public virtual void Save()
        {
            bool hasChanges = false;
            bool isNew = false;
            bool isDeleted = false;
           
            // Each flag records whether at least one row is in that state; Unchanged rows set
            // none. Example: one added row and two edited rows set isNew and hasChanges, leave
            // isDeleted false, and no delete command is built.
            if(dataTable.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in this.dataTable.Rows)
                {
                    switch(row.RowState)
                    {
                        case DataRowState.Added:
                            isNew = true;
                            break;
                        case DataRowState.Modified:
                            hasChanges = true;
                            break;
                        case DataRowState.Deleted:
                            isDeleted = true;
                            break;                            
                    }
                }
            }

            // The adapter throws if it meets a row whose command is missing, so each command is
            // attached exactly when the scan found a row that needs it. When no row changed, the
            // adapter has no commands and Update does nothing.
            OleDbDataAdapter updateAdapter = new OleDbDataAdapter();
            if (isNew)
            {
                updateAdapter.InsertCommand = this.CreateInsertCommand();
                // Each command gets its own connection built from ConnectionString; the adapter
                // opens it for the update and closes it afterwards.
                updateAdapter.InsertCommand.Connection = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
            }

            if (hasChanges)
            {
                updateAdapter.UpdateCommand = this.CreateUpdateCommand();
                updateAdapter.UpdateCommand.Connection = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
            }

            if (isDeleted)
            {
                updateAdapter.DeleteCommand = this.CreateDeleteCommand();
                updateAdapter.DeleteCommand.Connection = new System.Data.OleDb.OleDbConnection(this.ConnectionString);
            }

            // On success the adapter accepts each row's changes: Added and Modified rows become
            // Unchanged and Deleted rows leave the table, so a second Save with no edits in
            // between sends nothing.
            updateAdapter.Update(this.dataTable);
        }

        /// <summary>
        /// Only marks the row. It stays in the table as Deleted until Save runs the delete
        /// procedure. A row still in the Added state is removed at once instead, since the database
        /// never held it.
        /// </summary>
        public virtual void DeleteCurrentRow()
        {
            if (currentRow != null)
                currentRow.Delete();
        }

        /// <summary>
        /// Gives the state of the current row, or Detached when no row has been loaded, added or
        /// reached by Rewind.
        /// </summary>
        public System.Data.DataRowState RowState()
        {
            if (this.dataTable != null && this.currentRow != null)
                return this.currentRow.RowState;
            else
                return System.Data.DataRowState.Detached;
        }
        #endregion

        #region Iterator

        /// <summary>
        /// Counts the rows visible in DefaultView, whose default filter hides rows marked Deleted,
        /// so the count drops by one after DeleteCurrentRow even before Save.
        /// </summary>
        public int RowCount
        {
          get
          {
            int iRowCount = 0;
            if (dataTable != null)
                iRowCount = dataTable.DefaultView.Count;
            return iRowCount;
          }
        }

        
        /// <summary>
        /// Sets the current row to the first row in the view.
        /// </summary>
        public void Rewind()
        {
            // Both are cleared first, so an empty view leaves no current row and a later MoveNext
            // returns false at once.
            currentRow = null;
            enumerator = null;
            if (dataTable != null)
            {
                if (dataTable.DefaultView.Count > 0)
                {
                    enumerator = dataTable.DefaultView.GetEnumerator();
                    // This first step lands on the view's first row, so after Rewind that row is
                    // already current and a loop reads it before calling MoveNext. Example with
                    // three rows: Rewind selects row one, MoveNext returns true for rows two and
                    // three, then returns false.
                    enumerator.MoveNext();
                    System.Data.DataRowView dataRowView = (System.Data.DataRowView)enumerator.Current;
                    // The view yields DataRowView wrappers; the underlying DataRow is kept so the
                    // properties can index it directly.
                    currentRow = dataRowView.Row;
                }
            }
        }

        /// <summary>
        /// Sets the current row to the next row in the dataview.
        /// </summary>
        /// <returns>true if successful, false if EOF</returns>
        public bool MoveNext()
        {
            bool retVal = false;
            // Before any Rewind there is no enumerator, so this returns false.
            if (enumerator != null)
            {
                // Once the view is exhausted, currentRow keeps the last row it reached.
                if (enumerator.MoveNext())
                {
                    System.Data.DataRowView dataRowView = (System.Data.DataRowView)enumerator.Current;
                    currentRow = dataRowView.Row;
                    retVal = true;
                }
            }

            return retVal;
        }

        #endregion

        #region helper functions
        /// <summary>
        /// Call this before reading a property whose column may hold DBNull, because those getters
        /// cast directly and throw on it. Throws when there is no current row.
        /// </summary>
        public bool IsColumnNull(string columnName)
        {
            return currentRow.IsNull(columnName);
        }
        #endregion

        #region public properties

        /// <summary>
        /// There is no setter, so on a row made by AddNew this getter throws until the column holds
        /// a value.
        /// </summary>
        public virtual int  RuleID
        {
            get { return ((int)(this.currentRow["RuleID"])); }
        }
        
        public virtual string  RuleName
        {
            // Like every getter here except DstEntryID, the cast throws InvalidCastException when
            // the column holds DBNull, and all of them throw when currentRow is null.
            get { return ((string)(this.currentRow["RuleName"])); }
            set { this.currentRow["RuleName"] = value; }
        }
        
        public virtual string  FromAddress
        {
            get { return ((string)(this.currentRow["FromAddress"])); }
            set { this.currentRow["FromAddress"] = value; }
        }
        
        public virtual string  ToAddress
        {
            get { return ((string)(this.currentRow["ToAddress"])); }
            set { this.currentRow["ToAddress"] = value; }
        }
        
        public virtual string  CcAddress
        {
            get { return ((string)(this.currentRow["CcAddress"])); }
            set { this.currentRow["CcAddress"] = value; }
        }
        
        public virtual string  Subject
        {
            get { return ((string)(this.currentRow["Subject"])); }
            set { this.currentRow["Subject"] = value; }
        }
        
        public virtual short  Importance
        {
            // Unboxing to short needs the stored value to be an Int16; a value of another numeric
            // type fails the cast even when it would fit.
            get { return ((short)(this.currentRow["Importance"])); }
            set { this.currentRow["Importance"] = value; }
        }
        
        public virtual short  Status
        {
            get { return ((short)(this.currentRow["Status"])); }
            set { this.currentRow["Status"] = value; }
        }
        
        public virtual short  FlagStatus
        {
            get { return ((short)(this.currentRow["FlagStatus"])); }
            set { this.currentRow["FlagStatus"] = value; }
        }
        
        public virtual short  MsgAgeID
        {
            get { return ((short)(this.currentRow["MsgAgeID"])); }
            set { this.currentRow["MsgAgeID"] = value; }
        }
        
        public virtual string  SrcEntryID
        {
            get { return ((string)(this.currentRow["SrcEntryID"])); }
            set { this.currentRow["SrcEntryID"] = value; }
        }
        
        public virtual string  SrcStoreID
        {
            get { return ((string)(this.currentRow["SrcStoreID"])); }
            set { this.currentRow["SrcStoreID"] = value; }
        }
        
        public virtual string  DstEntryID
        {
            // This is the only getter that maps DBNull to an empty string. An empty string
            // assigned through the setter is saved as an empty string, not as DBNull.
            get { return this.currentRow.IsNull("DstEntryID") ? "" : ((string)(this.currentRow["DstEntryID"])); }
            set { this.currentRow["DstEntryID"] = value; }
        }
        
        public virtual string  DstStoreID
        {
            get { return ((string)(this.currentRow["DstStoreID"])); }
            set { this.currentRow["DstStoreID"] = value; }
        }
        
        public virtual bool  Active
        {
            get { return ((bool)(this.currentRow["Active"])); }
            set { this.currentRow["Active"] = value; }
        }
        
        public virtual short  SortID
        {
            get { return ((short)(this.currentRow["SortID"])); }
            set { this.currentRow["SortID"] = value; }
        }
        
        public virtual int  LastVerb
        {
            get { return ((int)(this.currentRow["LastVerb"])); }
            set { this.currentRow["LastVerb"] = value; }
        }
        
        public virtual string  Message
        {
            get { return ((string)(this.currentRow["Message"])); }
            set { this.currentRow["Message"] = value; }
        }
        
        #endregion

        #region helper methods


        /// <summary>
        /// Each property creates a new parameter on every read, because a parameter object can
        /// belong to only one command's collection and a second Add of the same object throws. With
        /// a size of 0, the length comes from the value.
        /// </summary>
        protected class Parameters
        {


            public static OleDbParameter RuleID
            {
                get{ return new OleDbParameter("@RuleID", OleDbType.Numeric, 0); } 
            }

            public static OleDbParameter RuleName
            {
                get{ return new OleDbParameter("@RuleName", OleDbType.VarWChar, 150); } 
            }

            public static OleDbParameter FromAddress
            {
                get{ return new OleDbParameter("@FromAddress", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter ToAddress
            {
                get{ return new OleDbParameter("@ToAddress", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter CcAddress
            {
                get{ return new OleDbParameter("@CcAddress", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter Subject
            {
                get{ return new OleDbParameter("@Subject", OleDbType.VarWChar, 255); } 
            }

            public static OleDbParameter Importance
            {
                get{ return new OleDbParameter("@Importance", OleDbType.SmallInt, 0); } 
            }

            public static OleDbParameter Status
            {
                get{ return new OleDbParameter("@Status", OleDbType.SmallInt, 0); } 
            }

            public static OleDbParameter FlagStatus
            {
                get{ return new OleDbParameter("@FlagStatus", OleDbType.SmallInt, 0); } 
            }

            public static OleDbParameter MsgAgeID
            {
                get{ return new OleDbParameter("@MsgAgeID", OleDbType.SmallInt, 0); } 
            }

            public static OleDbParameter SrcEntryID
            {
                get{ return new OleDbParameter("@SrcEntryID", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter SrcStoreID
            {
                get{ return new OleDbParameter("@SrcStoreID", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter DstEntryID
            {
                get{ return new OleDbParameter("@DstEntryID", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter DstStoreID
            {
                get{ return new OleDbParameter("@DstStoreID", OleDbType.LongVarWChar, 0); } 
            }

            public static OleDbParameter Active
            {
                get{ return new OleDbParameter("@Active", OleDbType.Boolean, 2); } 
            }

            public static OleDbParameter SortID
            {
                get{ return new OleDbParameter("@SortID", OleDbType.SmallInt, 0); } 
            }

            public static OleDbParameter LastVerb
            {
                get{ return new OleDbParameter("@LastVerb", OleDbType.Numeric, 0); } 
            }

            public static OleDbParameter Message
            {
                get{ return new OleDbParameter("@Message", OleDbType.LongVarWChar, 0); } 
            }


        }
        
        /// <summary>
        /// Column names matching the strings used by the properties and parameters, so callers can
        /// pass them to IsColumnNull instead of writing literals.
        /// </summary>
        public class ColumnNames
        {
            public const string RuleID = "RuleID";
            public const string RuleName = "RuleName";
            public const string FromAddress = "FromAddress";
            public const string ToAddress = "ToAddress";
            public const string CcAddress = "CcAddress";
            public const string Subject = "Subject";
            public const string Importance = "Importance";
            public const string Status = "Status";
            public const string FlagStatus = "FlagStatus";
            public const string MsgAgeID = "MsgAgeID";
            public const string SrcEntryID = "SrcEntryID";
            public const string SrcStoreID = "SrcStoreID";
            public const string DstEntryID = "DstEntryID";
            public const string DstStoreID = "DstStoreID";
            public const string Active = "Active";
            public const string SortID = "SortID";
            public const string LastVerb = "LastVerb";
            public const string Message = "Message";

        }
        #endregion

        /// <summary>
        /// Insert and update share one parameter list, so the insert procedure also receives
        /// RuleID, taken from the new row.
        /// </summary>
        protected System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand insertCommand = this.CreateParameters();
            insertCommand.CommandText = "[proc_RulesInsert]";
            return insertCommand;
        }
        
        protected System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand updateCommand = this.CreateParameters();
            updateCommand.CommandText = "[proc_RulesUpdate]";

            return updateCommand;
        }

        protected System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            // A delete sends only the key of each row marked Deleted.
            System.Data.OleDb.OleDbCommand deleteCommand = new System.Data.OleDb.OleDbCommand();
            deleteCommand.CommandType = System.Data.CommandType.StoredProcedure;
            OleDbParameter p;
            deleteCommand.CommandText = "[proc_RulesDelete]";

            p = deleteCommand.Parameters.Add(Parameters.RuleID);
            p.SourceColumn = "RuleID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            return deleteCommand;
        }
        
        /// <summary>
        /// Builds a stored-procedure command with one parameter per Rules column. SourceColumn
        /// makes the adapter copy that column of each row being saved into the parameter during
        /// Update, so no values are set here. Values reach the procedure in the order the
        /// parameters are added, so this order has to match the procedures' parameter lists.
        /// </summary>
        protected System.Data.OleDb.OleDbCommand CreateParameters()
        {
            OleDbParameter p;
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            p = cmd.Parameters.Add(Parameters.RuleID);
            p.SourceColumn = "RuleID";
            // Current sends each row's edited value rather than the value read at load time.
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.RuleName);
            p.SourceColumn = "RuleName";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.FromAddress);
            p.SourceColumn = "FromAddress";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ToAddress);
            p.SourceColumn = "ToAddress";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.CcAddress);
            p.SourceColumn = "CcAddress";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Subject);
            p.SourceColumn = "Subject";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Importance);
            p.SourceColumn = "Importance";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Status);
            p.SourceColumn = "Status";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.FlagStatus);
            p.SourceColumn = "FlagStatus";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.MsgAgeID);
            p.SourceColumn = "MsgAgeID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SrcEntryID);
            p.SourceColumn = "SrcEntryID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SrcStoreID);
            p.SourceColumn = "SrcStoreID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DstEntryID);
            p.SourceColumn = "DstEntryID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.DstStoreID);
            p.SourceColumn = "DstStoreID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Active);
            p.SourceColumn = "Active";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.SortID);
            p.SourceColumn = "SortID";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.LastVerb);
            p.SourceColumn = "LastVerb";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Message);
            p.SourceColumn = "Message";
            p.SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }
        #region ' Class Data Members '

        /// <summary>
        /// The row the properties read and write. It is null until a load finds a row, AddNew runs,
        /// or Rewind finds a non-empty view.
        /// </summary>
        private DataRow currentRow;
        /// <summary>
        /// The position in DefaultView, used only by Rewind and MoveNext; null until Rewind finds a
        /// row.
        /// </summary>
        private System.Collections.IEnumerator enumerator;
        /// <summary>
        /// Created with the object and never replaced, so every load, save and cursor move works on
        /// this one table; its columns come from the first fill.
        /// </summary>
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        /// <summary>
        /// Every command builds a new connection from this string.
        /// </summary>
        public string ConnectionString = "";

        #endregion
    }
}
