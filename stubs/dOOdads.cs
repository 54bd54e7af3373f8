// Stand-in for MyGeneration dOOdads, which no package registry serves: the members that the
// generated entity classes and the dialogs call, doing the real SQL through System.Data.SQLite.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;

namespace MyGeneration.dOOdads.sqlite
{
	/// <summary>
	/// A table's rows in a DataTable with a current row. The connection string defaults to the
	/// appSettings key "dbConnection" of the program's configuration.
	/// </summary>
	public abstract class BusinessEntity
	{
		private DataTable _dataTable;
		private DataRow _dataRow;
		private int _rowIndex;
		private DynamicQuery _query;

		public string ConnectionString = ConfigurationManager.AppSettings["dbConnection"];
		public string QuerySource;
		public string MappingName;

		public DynamicQuery Query
		{
			get
			{
				if (_query == null)
					_query = new DynamicQuery(this);
				return _query;
			}
		}

		public DataTable DataTable
		{
			get { return _dataTable; }
			set
			{
				_dataTable = value;
				SetColumnDefaults(value);
				_rowIndex = 0;
				_dataRow = value.Rows.Count > 0 ? value.Rows[0] : null;
			}
		}

		public DataRow DataRow
		{
			get { return _dataRow; }
		}

		public DataView DefaultView
		{
			get { return _dataTable.DefaultView; }
		}

		public int RowCount
		{
			get { return _dataTable == null ? 0 : _dataTable.Rows.Count; }
		}

		public bool MoveNext()
		{
			if (_rowIndex + 1 >= RowCount)
				return false;
			_dataRow = _dataTable.Rows[++_rowIndex];
			return true;
		}

		public virtual void AddNew()
		{
			if (_dataTable == null)
				DataTable = Fill("SELECT * FROM [" + MappingName + "] WHERE 1=0", new List<SQLiteParameter>());
			_dataRow = _dataTable.NewRow();
			_dataTable.Rows.Add(_dataRow);
			_rowIndex = _dataTable.Rows.Count - 1;
		}

		public void MarkAsDeleted()
		{
			_dataRow.Delete();
		}

		public virtual void FlushData()
		{
			_dataTable = null;
			_dataRow = null;
			_query = null;
		}

		/// <summary>
		/// Writes every added, changed and deleted row with the entity's own commands in one
		/// transaction; an added row takes back the key that the database gave it.
		/// </summary>
		public virtual void Save()
		{
			if (_dataTable == null)
				return;
			string autoKey = GetAutoKeyColumns();
			using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
			{
				conn.Open();
				using (SQLiteTransaction tx = conn.BeginTransaction())
				{
					foreach (DataRow row in _dataTable.Rows)
					{
						IDbCommand cmd;
						DataRowVersion version = DataRowVersion.Current;
						switch (row.RowState)
						{
							case DataRowState.Added: cmd = GetInsertCommand(); break;
							case DataRowState.Modified: cmd = GetUpdateCommand(); break;
							case DataRowState.Deleted: cmd = GetDeleteCommand(); version = DataRowVersion.Original; break;
							default: continue;
						}
						cmd.Connection = conn;
						cmd.Transaction = tx;
						foreach (IDataParameter p in cmd.Parameters)
							p.Value = row[p.SourceColumn, version];
						cmd.ExecuteNonQuery();
						if (row.RowState == DataRowState.Added && !string.IsNullOrEmpty(autoKey))
							row[autoKey] = conn.LastInsertRowId;
					}
					tx.Commit();
				}
			}
			_dataTable.AcceptChanges();
		}

		internal DataTable Fill(string sql, List<SQLiteParameter> parameters)
		{
			using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
			using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
			{
				cmd.Parameters.AddRange(parameters.ToArray());
				DataTable table = new DataTable(MappingName);
				new SQLiteDataAdapter(cmd).Fill(table);
				return table;
			}
		}

		protected virtual void SetColumnDefaults(DataTable dataTable)
		{
		}

		public virtual string GetAutoKeyColumns()
		{
			return "";
		}

		protected abstract IDbCommand GetInsertCommand();
		protected abstract IDbCommand GetUpdateCommand();
		protected abstract IDbCommand GetDeleteCommand();

		public bool IsColumnNull(string columnName)
		{
			return _dataRow.IsNull(columnName);
		}

		public void SetColumnNull(string columnName)
		{
			_dataRow[columnName] = DBNull.Value;
		}

		protected int Getint(string columnName) { return Convert.ToInt32(_dataRow[columnName]); }
		protected long Getlong(string columnName) { return Convert.ToInt64(_dataRow[columnName]); }
		protected bool Getbool(string columnName) { return Convert.ToBoolean(_dataRow[columnName]); }
		protected string Getstring(string columnName) { return _dataRow.IsNull(columnName) ? "" : (string)_dataRow[columnName]; }

		protected void Setint(string columnName, int value) { _dataRow[columnName] = value; }
		protected void Setlong(string columnName, long value) { _dataRow[columnName] = value; }
		protected void Setbool(string columnName, bool value) { _dataRow[columnName] = value; }
		protected void Setstring(string columnName, string value) { _dataRow[columnName] = value; }

		protected string GetintAsString(string columnName) { return Getint(columnName).ToString(); }
		protected string GetlongAsString(string columnName) { return Getlong(columnName).ToString(); }
		protected string GetboolAsString(string columnName) { return Getbool(columnName).ToString(); }
		protected string GetstringAsString(string columnName) { return Getstring(columnName); }

		protected int SetintAsString(string columnName, string value) { return int.Parse(value); }
		protected long SetlongAsString(string columnName, string value) { return long.Parse(value); }
		protected bool SetboolAsString(string columnName, string value) { return bool.Parse(value); }
		protected string SetstringAsString(string columnName, string value) { return value; }
	}

	/// <summary>The entity base of the SQLite generated classes.</summary>
	public abstract class SQLiteEntity : BusinessEntity
	{
	}

	/// <summary>
	/// Builds and runs the SELECT of a load from the where parameters that have a value, with
	/// each value bound as a parameter, and the order-by columns.
	/// </summary>
	public class DynamicQuery
	{
		private readonly BusinessEntity _entity;
		private readonly List<WhereParameter> _where = new List<WhereParameter>();
		private readonly List<string> _orderBy = new List<string>();

		public DynamicQuery(BusinessEntity entity)
		{
			_entity = entity;
		}

		public void AddWhereParameter(WhereParameter wItem) { _where.Add(wItem); }
		public void FlushWhereParameters() { _where.Clear(); }

		// No caller gives an aggregate a function, so none takes part in a load.
		public void AddAggregateParameter(AggregateParameter wItem) { }
		public void FlushAggregateParameters() { }

		public void AddOrderBy(string column, WhereParameter.Dir direction)
		{
			_orderBy.Add("[" + column + "] " + direction);
		}

		/// <summary>Loads the matching rows into the entity; true when there is at least one.</summary>
		public bool Load()
		{
			string sql = "SELECT * FROM [" + _entity.QuerySource + "]";
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			string where = "";
			foreach (WhereParameter wp in _where)
			{
				if (wp.Value == null)
					continue;
				string test;
				if (wp.Operator == WhereParameter.Operand.Equal)
					test = " = " + wp.Bind(wp.Value, parameters);
				else
				{
					List<string> names = new List<string>();
					foreach (string part in wp.Value.ToString().Split(','))
						names.Add(wp.Bind(part.Trim(), parameters));
					test = (wp.Operator == WhereParameter.Operand.NotIn ? " NOT IN (" : " IN (") + string.Join(", ", names) + ")";
				}
				where += (where.Length == 0 ? "" : " " + wp.Conjuction.ToString().ToUpper() + " ") + "[" + wp.Column + "]" + test;
			}
			if (where.Length > 0)
				sql += " WHERE " + where;
			if (_orderBy.Count > 0)
				sql += " ORDER BY " + string.Join(", ", _orderBy);
			_entity.DataTable = _entity.Fill(sql, parameters);
			return _entity.RowCount > 0;
		}
	}

	/// <summary>One column test of a load's WHERE.</summary>
	public class WhereParameter
	{
		public enum Operand { Equal, In, NotIn }
		public enum Dir { ASC }
		public enum Conj { And }

		public readonly string Column;
		private readonly IDataParameter _param;

		public object Value;
		public Operand Operator = Operand.Equal;
		public Conj Conjuction = Conj.And;

		public WhereParameter(string column, IDataParameter param)
		{
			Column = column;
			_param = param;
		}

		internal string Bind(object value, List<SQLiteParameter> parameters)
		{
			SQLiteParameter p = new SQLiteParameter("@w" + parameters.Count, _param.DbType);
			p.Value = value;
			parameters.Add(p);
			return p.ParameterName;
		}
	}

	/// <summary>An aggregate column of a load, as the generated clauses add them.</summary>
	public class AggregateParameter
	{
		public AggregateParameter(string column, IDataParameter param)
		{
		}
	}
}
