/*
 * Maps the MsgAge SQLite table onto a dOOdads SQLiteEntity: an auto-assigned integer key, a
 * description, and day, hour and minute counts. Values go through typed properties, or through s_
 * string properties that treat an empty string as a database null. Filters and aggregates are
 * built by reading properties of Where and Aggregate. Each read registers a parameter on the
 * entity's Query before LoadAll or LoadByPrimaryKey runs it. Saving uses the insert, update and
 * delete commands, whose parameters are bound to row columns, and FlushData drops the cached
 * clause objects so later queries start over.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections;
using MyGeneration.dOOdads.sqlite;

namespace AutoMate
{
	/// <summary>
	/// Abstract, so a subclass such as MsgAge is what gets created; QuerySource and MappingName
	/// both name the MsgAge table.
	/// </summary>
	abstract public class _MsgAge : MyGeneration.dOOdads.sqlite.SQLiteEntity
	{
		public _MsgAge()
		{
			QuerySource = "MsgAge";
			MappingName = "MsgAge";
		}

        #region Column Defaults
        /// <summary>
        /// DataColumn defaults apply to rows created in this table, so a new record starts with an
        /// empty Description and zero Days, Hours and Minutes instead of nulls; MsgAgeID gets no
        /// default and is also left out of the insert SQL.
        /// </summary>
        protected override void SetColumnDefaults(DataTable dataTable)
        {
			// Set the default values for the columns from the database
			dataTable.Columns["Description"].DefaultValue = "";
			dataTable.Columns["Days"].DefaultValue = 0;
			dataTable.Columns["Hours"].DefaultValue = 0;
			dataTable.Columns["Minutes"].DefaultValue = 0;
		}
		#endregion
		
		#region AddNew (overloaded)
		public override void AddNew()
		{
			base.AddNew();
		}
		#endregion
		
		#region FlushData
		/// <summary>
		/// Nulling the cached clauses makes the next Where or Aggregate access build fresh objects,
		/// so parameters cached for an earlier query are not handed out again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		/// <summary>
		/// Names the key column the insert leaves out, matching the column list in
		/// GetInsertCommand.
		/// </summary>
		public override string GetAutoKeyColumns()
		{
			return "MsgAgeID";
		}

		#region LoadAll
		
		/// <summary>
		/// Adds no condition of its own; parameters already registered through Where, TearOff or
		/// Aggregate still go to Query.Load, so reset those first when an earlier filter must not
		/// apply.
		/// </summary>
		public bool LoadAll()
		{
    		return base.Query.Load();
		}
		
		#endregion

		#region LoadBy
		
		/// <summary>
		/// Reading Where.MsgAgeID registers the parameter only on first use; a second call just
		/// overwrites its Value, e.g. LoadByPrimaryKey(3) then LoadByPrimaryKey(7) leaves one
		/// condition holding 7. Conditions on other columns are not cleared here.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int MsgAgeID)
		{
			this.Where.MsgAgeID.Value = MsgAgeID;
			return base.Query.Load(); 
		}
		
		#endregion

		#region Properties

		public virtual int MsgAgeID
		{
		    get
		    {
                    return base.Getint("MsgAgeID");
		    }
		    set
		    {
					base.Setint("MsgAgeID", value);
			}
		}
		
		public virtual string Description
		{
		    get
		    {
                    return base.Getstring("Description");
		    }
		    set
		    {
					base.Setstring("Description", value);
			}
		}
		
		public virtual int Days
		{
		    get
		    {
                    return base.Getint("Days");
		    }
		    set
		    {
					base.Setint("Days", value);
			}
		}
		
		public virtual int Hours
		{
		    get
		    {
                    return base.Getint("Hours");
		    }
		    set
		    {
					base.Setint("Hours", value);
			}
		}
		
		public virtual int Minutes
		{
		    get
		    {
                    return base.Getint("Minutes");
		    }
		    set
		    {
					base.Setint("Minutes", value);
			}
		}

		#endregion
    	
		#region String Properties

        /// <summary>
        /// A null column reads as string.Empty and assigning string.Empty stores null; any other
        /// text goes through SetintAsString and its result is stored via the typed MsgAgeID
        /// property.
        /// </summary>
        public virtual string s_MsgAgeID
        {
            get
            {
				if (this.IsColumnNull("MsgAgeID"))
					return string.Empty;
				else
					return base.GetintAsString("MsgAgeID");
			}
			set
			{
				// Only the exact empty string means null; text such as " " is passed on for
				// conversion.
				if(string.Empty == value)
					this.SetColumnNull("MsgAgeID");
				else
					this.MsgAgeID = base.SetintAsString("MsgAgeID", value);
			}
		}

        /// <summary>
        /// Assigning "" stores null rather than the column default "", and a null reads back as "",
        /// so the two cases look alike through this property.
        /// </summary>
        public virtual string s_Description
        {
            get
            {
				if (this.IsColumnNull("Description"))
					return string.Empty;
				else
					return base.GetstringAsString("Description");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Description");
				else
					this.Description = base.SetstringAsString("Description", value);
			}
		}

        /// <summary>
        /// Example: s_Days = "" leaves Days null and s_Days then reads "", while s_Days = "5"
        /// stores 5 through the Days property.
        /// </summary>
        public virtual string s_Days
        {
            get
            {
				if (this.IsColumnNull("Days"))
					return string.Empty;
				else
					return base.GetintAsString("Days");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Days");
				else
					this.Days = base.SetintAsString("Days", value);
			}
		}

        public virtual string s_Hours
        {
            get
            {
				if (this.IsColumnNull("Hours"))
					return string.Empty;
				else
					return base.GetintAsString("Hours");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Hours");
				else
					this.Hours = base.SetintAsString("Hours", value);
			}
		}

        public virtual string s_Minutes
        {
            get
            {
				if (this.IsColumnNull("Minutes"))
					return string.Empty;
				else
					return base.GetintAsString("Minutes");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Minutes");
				else
					this.Minutes = base.SetintAsString("Minutes", value);
			}
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// Caches one WhereParameter per column, so repeated reads of Where.Days return the same
		/// object and add one condition; a second condition on the same column, such as a range
		/// bound, needs TearOff, which adds a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every getter here both creates a WhereParameter and adds it to the entity's Query,
			/// so merely reading a property changes the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter MsgAgeID
				{
					get
					{
						WhereParameter where = new WhereParameter("MsgAgeID", Parameters.MsgAgeID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Description
				{
					get
					{
						WhereParameter where = new WhereParameter("Description", Parameters.Description);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Days
				{
					get
					{
						WhereParameter where = new WhereParameter("Days", Parameters.Days);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Hours
				{
					get
					{
						WhereParameter where = new WhereParameter("Hours", Parameters.Hours);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Minutes
				{
					get
					{
						WhereParameter where = new WhereParameter("Minutes", Parameters.Minutes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter MsgAgeID
			{
				get
				{
					// The first read fetches through TearOff, which registers the parameter; later
					// reads return the cached object without registering it again.
					if(_MsgAgeID_W == null)
					{
						_MsgAgeID_W = TearOff.MsgAgeID;
					}
					return _MsgAgeID_W;
				}
			}

			public WhereParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}

			public WhereParameter Days
			{
				get
				{
					if(_Days_W == null)
					{
						_Days_W = TearOff.Days;
					}
					return _Days_W;
				}
			}

			public WhereParameter Hours
			{
				get
				{
					if(_Hours_W == null)
					{
						_Hours_W = TearOff.Hours;
					}
					return _Hours_W;
				}
			}

			public WhereParameter Minutes
			{
				get
				{
					if(_Minutes_W == null)
					{
						_Minutes_W = TearOff.Minutes;
					}
					return _Minutes_W;
				}
			}

			/// <summary>
			/// Caches and Query's where list are cleared together. Clearing only the caches would
			/// let the next read register a duplicate beside the old parameter. Flushing only Query
			/// would leave cached parameters whose Value no longer reaches the query.
			/// </summary>
			public void WhereClauseReset()
			{
							_MsgAgeID_W = null;
							_Description_W = null;
							_Days_W = null;
							_Hours_W = null;
							_Minutes_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			private WhereParameter _MsgAgeID_W;
			private WhereParameter _Description_W;
			private WhereParameter _Days_W;
			private WhereParameter _Hours_W;
			private WhereParameter _Minutes_W;
		
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and kept until FlushData nulls it.
		/// </summary>
		public _MsgAge.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _MsgAge.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		private _MsgAge.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same scheme as WhereClause for aggregates: plain properties cache one parameter per
		/// column, and TearOff adds a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}
		
					return _tearOff;
				}
			}
		
			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter MsgAgeID
				{
					get
					{
						// Registration on Query happens inside the getter, so reading the property
						// is enough to add the aggregate.
						AggregateParameter aggregate = new AggregateParameter("MsgAgeID", Parameters.MsgAgeID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Description", Parameters.Description);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Days
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Days", Parameters.Days);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Hours
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Hours", Parameters.Hours);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Minutes
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Minutes", Parameters.Minutes);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter MsgAgeID
			{
				get
				{
					if(_MsgAgeID_W == null)
					{
						_MsgAgeID_W = TearOff.MsgAgeID;
					}
					return _MsgAgeID_W;
				}
			}

			public AggregateParameter Description
			{
				get
				{
					if(_Description_W == null)
					{
						_Description_W = TearOff.Description;
					}
					return _Description_W;
				}
			}

			public AggregateParameter Days
			{
				get
				{
					if(_Days_W == null)
					{
						_Days_W = TearOff.Days;
					}
					return _Days_W;
				}
			}

			public AggregateParameter Hours
			{
				get
				{
					if(_Hours_W == null)
					{
						_Hours_W = TearOff.Hours;
					}
					return _Hours_W;
				}
			}

			public AggregateParameter Minutes
			{
				get
				{
					if(_Minutes_W == null)
					{
						_Minutes_W = TearOff.Minutes;
					}
					return _Minutes_W;
				}
			}

			/// <summary>
			/// Resets in the same pairing as WhereClauseReset, so the cached parameters and those
			/// held by Query stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
							_MsgAgeID_W = null;
							_Description_W = null;
							_Days_W = null;
							_Hours_W = null;
							_Minutes_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
		
			private AggregateParameter _MsgAgeID_W;
			private AggregateParameter _Description_W;
			private AggregateParameter _Days_W;
			private AggregateParameter _Hours_W;
			private AggregateParameter _Minutes_W;
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		
		public AggregateClause Aggregate
		{
			get
			{
				if ( _aggregateClause == null )
				{
					_aggregateClause = new AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion	

		protected override IDbCommand GetInsertCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
				"INSERT INTO [MsgAge] " +
					"(" +
					"[Description], " +
					"[Days], " +
					"[Hours], " +
					"[Minutes]" +
					")" +
				"VALUES " +
					"(" +
					"@Description, " +
					"@Days, " +
					"@Hours, " +
					"@Minutes" +
					")";
				
			CreateParameters(cmd);
			
			return cmd;
		}
		
		/// <summary>
		/// Finds the row by MsgAgeID and writes all four data columns from the row's current
		/// values, so every column is rewritten even when only one changed.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
				"UPDATE [MsgAge] SET " +
				"[Description]=@Description, " +
				"[Days]=@Days, " +
				"[Hours]=@Hours, " +
				"[Minutes]=@Minutes" +
				" WHERE " +					"[MsgAgeID]=@MsgAgeID";
				
			CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
				"DELETE FROM [MsgAge] " +
				" WHERE " +					"[MsgAgeID]=@MsgAgeID";
				
		int p;
		p = cmd.Parameters.Add(Parameters.MsgAgeID);
		cmd.Parameters[p].SourceColumn = "MsgAgeID";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds all five parameters, each tied by SourceColumn to the like-named DataRow column
		/// with DataRowVersion.Current, so a data adapter copies that row's current value into it
		/// per row; returns the command it was given.
		/// </summary>
		private IDbCommand CreateParameters(SQLiteCommand cmd)
		{
		int p;
		p = cmd.Parameters.Add(Parameters.MsgAgeID);
		cmd.Parameters[p].SourceColumn = "MsgAgeID";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;
		p = cmd.Parameters.Add(Parameters.Description);
		cmd.Parameters[p].SourceColumn = "Description";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;
		p = cmd.Parameters.Add(Parameters.Days);
		cmd.Parameters[p].SourceColumn = "Days";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;
		p = cmd.Parameters.Add(Parameters.Hours);
		cmd.Parameters[p].SourceColumn = "Hours";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;
		p = cmd.Parameters.Add(Parameters.Minutes);
		cmd.Parameters[p].SourceColumn = "Minutes";
		cmd.Parameters[p].SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
    	#region Parameters
		/// <summary>
		/// Each getter builds a new SQLiteParameter on every read, so no command or where or
		/// aggregate parameter shares an instance; names carry the @ used in the SQL text, and all
		/// are Int32 except Description, a String.
		/// </summary>
		protected class Parameters
		{
		
			public static SQLiteParameter MsgAgeID
			{
				get
				{
					return new SQLiteParameter("@MsgAgeID", DbType.Int32);
				}
			}
		
			public static SQLiteParameter Description
			{
				get
				{
					return new SQLiteParameter("@Description", DbType.String);
				}
			}
		
			public static SQLiteParameter Days
			{
				get
				{
					return new SQLiteParameter("@Days", DbType.Int32);
				}
			}
		
			public static SQLiteParameter Hours
			{
				get
				{
					return new SQLiteParameter("@Hours", DbType.Int32);
				}
			}
		
			public static SQLiteParameter Minutes
			{
				get
				{
					return new SQLiteParameter("@Minutes", DbType.Int32);
				}
			}
		
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column and property names are the same text, so this lookup maps each of the five names
		/// to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string MsgAgeID = "MsgAgeID";
            public const string Description = "Description";
            public const string Days = "Days";
            public const string Hours = "Hours";
            public const string Minutes = "Minutes";

			static public string ToPropertyName(string columnName)
			{
				// Built on first call and reused; a name that is not a key makes the Hashtable
				// indexer return null, which the method passes back.
				if(ht == null)
				{
					ht = new Hashtable();
					ht[MsgAgeID] = _MsgAge.PropertyNames.MsgAgeID;
					ht[Description] = _MsgAge.PropertyNames.Description;
					ht[Days] = _MsgAge.PropertyNames.Days;
					ht[Hours] = _MsgAge.PropertyNames.Hours;
					ht[Minutes] = _MsgAge.PropertyNames.Minutes;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
		    public const string MsgAgeID = "MsgAgeID";
		    public const string Description = "Description";
		    public const string Days = "Days";
		    public const string Hours = "Hours";
		    public const string Minutes = "Minutes";

			/// <summary>
			/// Reverse lookup with its own lazy table, e.g. ToColumnName("Days") gives "Days" and
			/// an unknown name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[MsgAgeID] = _MsgAge.ColumnNames.MsgAgeID;
					ht[Description] = _MsgAge.ColumnNames.Description;
					ht[Days] = _MsgAge.ColumnNames.Days;
					ht[Hours] = _MsgAge.ColumnNames.Hours;
					ht[Minutes] = _MsgAge.ColumnNames.Minutes;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
		    public const string MsgAgeID = "s_MsgAgeID";
		    public const string Description = "s_Description";
		    public const string Days = "s_Days";
		    public const string Hours = "s_Hours";
		    public const string Minutes = "s_Minutes";
		}
		#endregion
	}
}
