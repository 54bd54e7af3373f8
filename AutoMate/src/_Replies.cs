/*
 * Maps the Replies table onto a dOOdads SQLite entity: typed and string-form accessors read and
 * write the current row's five columns, and the insert, update and delete commands bind parameters
 * by column name to that row's current values. Filters and aggregates are built through lazily
 * created WhereClause and AggregateClause objects, whose column properties add parameters to the
 * entity's Query, which LoadAll and LoadByPrimaryKey then load from. FlushData discards both
 * cached clause objects before the base flush, so later filters start from new clause objects.
 * ColumnNames and PropertyNames translate between the two naming schemes through lazily built
 * tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;
					
namespace AutoMate
{
	/// <summary>
	/// Abstract, so callers construct the Replies subclass rather than this class.
	/// </summary>
	public abstract class _Replies : SQLiteEntity
	{
		public _Replies()
		{
			// Points both the query source and the table mapping at the Replies table.
			this.QuerySource = "Replies";
			this.MappingName = "Replies";
		}

		/// <summary>
		/// New rows get empty text and false instead of null in these four columns; ReplyId gets no
		/// default because the insert leaves it for the database to assign.
		/// </summary>
		protected override void SetColumnDefaults(DataTable dataTable)
		{
			dataTable.Columns[ColumnNames.ReplyName].DefaultValue = @"";
			dataTable.Columns[ColumnNames.HtmlBody].DefaultValue = @"";
			dataTable.Columns[ColumnNames.TextBody].DefaultValue = @"";
			dataTable.Columns[ColumnNames.OmitOriginal].DefaultValue = false;
		}
					
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached clause objects are dropped before the base flush, so the next Where or
		/// Aggregate access builds new ones instead of handing back parameter objects created
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Names ReplyId as the auto key column, which is why the insert command leaves it out of
		/// its column list.
		/// </summary>
		public override string GetAutoKeyColumns()
		{
			return "ReplyId";
		}
		
		#region Load By Primary Key
		/// <summary>
		/// Adds no filter of its own and returns Query.Load's result.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load() ;
		}
				
		/// <summary>
		/// The filter goes through the cached Where clause, so it joins any where parameters
		/// already added to the Query. Calling this twice reuses that one cached parameter and only
		/// replaces its Value: loading 5 and then 7 filters on 7 alone.
		/// </summary>
		public virtual bool LoadByPrimaryKey(long ReplyId)
		{	
			this.Where.ReplyId.Value = ReplyId;
			return base.Query.Load() ;
		}
		#endregion
		
		#region Properties

		public virtual long ReplyId
		{
			get
			{
				return this.Getlong("ReplyId");
			}
			
			set
			{
				this.Setlong("ReplyId", value);
			}
		}

		public virtual string ReplyName
		{
			get
			{
				return this.Getstring("ReplyName");
			}
			
			set
			{
				this.Setstring("ReplyName", value);
			}
		}

		public virtual string HtmlBody
		{
			get
			{
				return this.Getstring("HtmlBody");
			}
			
			set
			{
				this.Setstring("HtmlBody", value);
			}
		}

		public virtual string TextBody
		{
			get
			{
				return this.Getstring("TextBody");
			}
			
			set
			{
				this.Setstring("TextBody", value);
			}
		}

		public virtual bool OmitOriginal
		{
			get
			{
				return this.Getbool("OmitOriginal");
			}
			
			set
			{
				this.Setbool("OmitOriginal", value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// String-form accessors treat the empty string as column null both ways: a null column
		/// reads back as empty, and assigning empty sets the column null. Any other text is
		/// converted by the matching SetxAsString call and then passed to the typed setter.
		/// </summary>
		public virtual string s_ReplyId
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReplyId) ? string.Empty : this.GetlongAsString("ReplyId");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReplyId");
				else
					this.ReplyId = this.SetlongAsString("ReplyId", value);
			}
		}

		/// <summary>
		/// Because empty means null here, assigning "" stores null, unlike the empty-string default
		/// given to new rows.
		/// </summary>
		public virtual string s_ReplyName
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ReplyName) ? string.Empty : this.GetstringAsString("ReplyName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ReplyName");
				else
					this.ReplyName = this.SetstringAsString("ReplyName", value);
			}
		}

		public virtual string s_HtmlBody
		{
			get
			{
				return this.IsColumnNull(ColumnNames.HtmlBody) ? string.Empty : this.GetstringAsString("HtmlBody");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("HtmlBody");
				else
					this.HtmlBody = this.SetstringAsString("HtmlBody", value);
			}
		}

		public virtual string s_TextBody
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TextBody) ? string.Empty : this.GetstringAsString("TextBody");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TextBody");
				else
					this.TextBody = this.SetstringAsString("TextBody", value);
			}
		}

		/// <summary>
		/// Example: assigning "" nulls OmitOriginal; any other text is converted by SetboolAsString
		/// before it reaches the OmitOriginal setter.
		/// </summary>
		public virtual string s_OmitOriginal
		{
			get
			{
				return this.IsColumnNull(ColumnNames.OmitOriginal) ? string.Empty : this.GetboolAsString("OmitOriginal");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("OmitOriginal");
				else
					this.OmitOriginal = this.SetboolAsString("OmitOriginal", value);
			}
		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created on first access and kept until FlushData, so LoadByPrimaryKey and callers share
		/// this one instance.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
					this._whereClause = new WhereClause(this);

				return this._whereClause;
			}
		}

		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
					this._aggregateClause = new AggregateClause(this);

				return this._aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion	
	
		#region SQL Functions For Objects
		protected override IDbCommand GetInsertCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// The line breaks and tabs only lay out the SQL text; each @ name must match a
			// parameter name from the Parameters class.
			cmd.CommandText = 
				
				"INSERT INTO [Replies]\r\n" + 
				"\t\t\t(\r\n" + 
				"\t\t\t\t[ReplyName],\r\n" + 
				"\t\t\t\t[HtmlBody],\r\n" + 
				"\t\t\t\t[TextBody],\r\n" + 
				"\t\t\t\t[OmitOriginal]\r\n" + 
				"\t\t\t)\r\n" + 
				"\t\t\tVALUES\r\n" + 
				"\t\t\t(\r\n" + 
				"\t\t\t\t@ReplyName,\r\n" + 
				"\t\t\t\t@HtmlBody,\r\n" + 
				"\t\t\t\t@TextBody,\r\n" + 
				"\t\t\t\t@OmitOriginal\r\n" + 
				"\t\t\t)";
				
			CreateParameters(cmd);
				
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
				
				"UPDATE [Replies] SET \r\n" + 
				"\t\t\t\t[ReplyName]=@ReplyName,\r\n" + 
				"\t\t\t\t[HtmlBody]=@HtmlBody,\r\n" + 
				"\t\t\t\t[TextBody]=@TextBody,\r\n" + 
				"\t\t\t\t[OmitOriginal]=@OmitOriginal\r\n" + 
				"\t\t\tWHERE\r\n" + 
				"\t\t\t\t[ReplyId]=@ReplyId";
				
			CreateParameters(cmd);
				
			return cmd;
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
				
				"DELETE FROM [Replies] \r\n" + 
				"\t\t\tWHERE\r\n" + 
				"\t\t\t\t[ReplyId]=@ReplyId";
				
			int idx = 0;
			cmd.Parameters.Add(_Replies.Parameters.ReplyId);
			cmd.Parameters[idx].SourceColumn = "ReplyId";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			return cmd;
		}
		
		/// <summary>
		/// Shared by insert and update. Each column gets a parameter whose SourceColumn and
		/// SourceVersion tell a data adapter to fill it from the row's current value. idx must
		/// advance after every Add, because settings are applied by position; the command passed in
		/// is the one returned.
		/// </summary>
		private IDbCommand CreateParameters(SQLiteCommand cmd)
		{
			int idx = 0;
			cmd.Parameters.Add(_Replies.Parameters.ReplyId);
			cmd.Parameters[idx].SourceColumn = "ReplyId";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			cmd.Parameters.Add(_Replies.Parameters.ReplyName);
			cmd.Parameters[idx].SourceColumn = "ReplyName";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			cmd.Parameters.Add(_Replies.Parameters.HtmlBody);
			cmd.Parameters[idx].SourceColumn = "HtmlBody";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			cmd.Parameters.Add(_Replies.Parameters.TextBody);
			cmd.Parameters[idx].SourceColumn = "TextBody";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			cmd.Parameters.Add(_Replies.Parameters.OmitOriginal);
			cmd.Parameters[idx].SourceColumn = "OmitOriginal";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current; idx++;
				
			return cmd;
		}
		#endregion
	
		#region SQLiteParameter Definition Class
		/// <summary>
		/// Each getter builds a new SQLiteParameter on every access, so commands and where or
		/// aggregate parameters never share an instance. Names and DbTypes here must match the @
		/// names in the command text.
		/// </summary>
		protected class Parameters
		{	
			public static SQLiteParameter ReplyId
			{
				get
				{
					return new SQLiteParameter("@ReplyId", DbType.Int64);
				}
			}
			public static SQLiteParameter ReplyName
			{
				get
				{
					return new SQLiteParameter("@ReplyName", DbType.String);
				}
			}
			public static SQLiteParameter HtmlBody
			{
				get
				{
					return new SQLiteParameter("@HtmlBody", DbType.String);
				}
			}
			public static SQLiteParameter TextBody
			{
				get
				{
					return new SQLiteParameter("@TextBody", DbType.String);
				}
			}
			public static SQLiteParameter OmitOriginal
			{
				get
				{
					return new SQLiteParameter("@OmitOriginal", DbType.Boolean);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		public class ColumnNames
		{
			public const string ReplyId = "ReplyId";
			public const string ReplyName = "ReplyName";
			public const string HtmlBody = "HtmlBody";
			public const string TextBody = "TextBody";
			public const string OmitOriginal = "OmitOriginal";

			/// <summary>
			/// Builds the lookup on the first call. A name not in the table returns null, since a
			/// Hashtable yields null for a missing key. Column and property names coincide here, so
			/// "HtmlBody" maps to "HtmlBody".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ReplyId] = _Replies.PropertyNames.ReplyId;
					ht[ReplyName] = _Replies.PropertyNames.ReplyName;
					ht[HtmlBody] = _Replies.PropertyNames.HtmlBody;
					ht[TextBody] = _Replies.PropertyNames.TextBody;
					ht[OmitOriginal] = _Replies.PropertyNames.OmitOriginal;

				}
				return (string)ht[columnName];             
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string ReplyId = "ReplyId";
			public const string ReplyName = "ReplyName";
			public const string HtmlBody = "HtmlBody";
			public const string TextBody = "TextBody";
			public const string OmitOriginal = "OmitOriginal";

			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName, with its own lazily built table; an unknown
			/// name again returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ReplyId] = _Replies.ColumnNames.ReplyId;
					ht[ReplyName] = _Replies.ColumnNames.ReplyName;
					ht[HtmlBody] = _Replies.ColumnNames.HtmlBody;
					ht[TextBody] = _Replies.ColumnNames.TextBody;
					ht[OmitOriginal] = _Replies.ColumnNames.OmitOriginal;

				}
				return (string)ht[propertyName];             
			}

			static private Hashtable ht = null;
		}		
		#endregion
	
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string-form properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string ReplyId = "s_ReplyId";
			public const string ReplyName = "s_ReplyName";
			public const string HtmlBody = "s_HtmlBody";
			public const string TextBody = "s_TextBody";
			public const string OmitOriginal = "s_OmitOriginal";
		}		
		#endregion
		
		#region WhereClause
        /// <summary>
        /// Holds one cached WhereParameter per column. The first access registers it on the
        /// entity's Query through TearOff, and later accesses return the same object, so setting
        /// Where.ReplyId.Value twice changes one filter rather than adding a second.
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
			/// Every property access here builds and registers a new parameter, so one column can
			/// be filtered more than once: reading TearOff.ReplyId twice adds two ReplyId
			/// conditions to the Query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter ReplyId
				{
					get
					{
						// Pairs the column name with a new typed parameter and registers it on the
						// Query before the caller sets its Value.
						WhereParameter parm = new WhereParameter(_Replies.ColumnNames.ReplyId, _Replies.Parameters.ReplyId);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ReplyName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Replies.ColumnNames.ReplyName, _Replies.Parameters.ReplyName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter HtmlBody
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Replies.ColumnNames.HtmlBody, _Replies.Parameters.HtmlBody);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TextBody
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Replies.ColumnNames.TextBody, _Replies.Parameters.TextBody);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter OmitOriginal
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Replies.ColumnNames.OmitOriginal, _Replies.Parameters.OmitOriginal);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion

			public WhereParameter ReplyId
			{
				get
				{
					if(_ReplyId_W == null)
					{
						_ReplyId_W = TearOff.ReplyId;
					}

					return _ReplyId_W;
				}
			}

			public WhereParameter ReplyName
			{
				get
				{
					if(_ReplyName_W == null)
					{
						_ReplyName_W = TearOff.ReplyName;
					}

					return _ReplyName_W;
				}
			}

			public WhereParameter HtmlBody
			{
				get
				{
					if(_HtmlBody_W == null)
					{
						_HtmlBody_W = TearOff.HtmlBody;
					}

					return _HtmlBody_W;
				}
			}

			public WhereParameter TextBody
			{
				get
				{
					if(_TextBody_W == null)
					{
						_TextBody_W = TearOff.TextBody;
					}

					return _TextBody_W;
				}
			}

			public WhereParameter OmitOriginal
			{
				get
				{
					if(_OmitOriginal_W == null)
					{
						_OmitOriginal_W = TearOff.OmitOriginal;
					}

					return _OmitOriginal_W;
				}
			}

			/// <summary>
			/// The cache and the Query each hold the parameters, so both are cleared; the next
			/// column access then creates and registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_ReplyId_W = null;
				_ReplyName_W = null;
				_HtmlBody_W = null;
				_TextBody_W = null;
				_OmitOriginal_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _ReplyId_W = null;
			private WhereParameter _ReplyName_W = null;
			private WhereParameter _HtmlBody_W = null;
			private WhereParameter _TextBody_W = null;
			private WhereParameter _OmitOriginal_W = null;
	
			/// <summary>
			/// The entity whose Query these parameters are added to, set once by the constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff = null;
		}

		#endregion
		
		#region AggregateClause
        /// <summary>
        /// Mirrors WhereClause for aggregate parameters: one cached parameter per column,
        /// registered on the Query on first access, while TearOff adds a new one on every access.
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
				
				public AggregateParameter ReplyId
				{
					get
					{
						// Same as the where tear-off, but registered as an aggregate parameter.
						AggregateParameter parm = new AggregateParameter(_Replies.ColumnNames.ReplyId, _Replies.Parameters.ReplyId);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ReplyName
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_Replies.ColumnNames.ReplyName, _Replies.Parameters.ReplyName);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter HtmlBody
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_Replies.ColumnNames.HtmlBody, _Replies.Parameters.HtmlBody);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TextBody
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_Replies.ColumnNames.TextBody, _Replies.Parameters.TextBody);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter OmitOriginal
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_Replies.ColumnNames.OmitOriginal, _Replies.Parameters.OmitOriginal);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;
			}
			#endregion

			public AggregateParameter ReplyId
			{
				get
				{
					if(_ReplyId_W == null)
					{
						_ReplyId_W = TearOff.ReplyId;
					}

					return _ReplyId_W;
				}
			}

			public AggregateParameter ReplyName
			{
				get
				{
					if(_ReplyName_W == null)
					{
						_ReplyName_W = TearOff.ReplyName;
					}

					return _ReplyName_W;
				}
			}

			public AggregateParameter HtmlBody
			{
				get
				{
					if(_HtmlBody_W == null)
					{
						_HtmlBody_W = TearOff.HtmlBody;
					}

					return _HtmlBody_W;
				}
			}

			public AggregateParameter TextBody
			{
				get
				{
					if(_TextBody_W == null)
					{
						_TextBody_W = TearOff.TextBody;
					}

					return _TextBody_W;
				}
			}

			public AggregateParameter OmitOriginal
			{
				get
				{
					if(_OmitOriginal_W == null)
					{
						_OmitOriginal_W = TearOff.OmitOriginal;
					}

					return _OmitOriginal_W;
				}
			}

			/// <summary>
			/// Same two steps as WhereClauseReset, applied to the aggregate cache and the Query's
			/// aggregate parameters.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ReplyId_W = null;
				_ReplyName_W = null;
				_HtmlBody_W = null;
				_TextBody_W = null;
				_OmitOriginal_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _ReplyId_W = null;
			private AggregateParameter _ReplyName_W = null;
			private AggregateParameter _HtmlBody_W = null;
			private AggregateParameter _TextBody_W = null;
			private AggregateParameter _OmitOriginal_W = null;
	
			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff = null;
		}
		#endregion
	}
}
