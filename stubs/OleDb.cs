// Stand-in for the Jet 4.0 OLE DB engine, a Windows database engine that Mono's System.Data.OleDb
// cannot reach: the OleDb members that DBUpgrade's _RulesA calls, keeping the database at the
// connection string's Data Source in a SQLite file. Compiled as source into DBUpgrade, these
// types take precedence over System.Data's.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
	/// <summary>
	/// This stub has only five members, and their numeric values differ from those of System.Data's
	/// OleDbType.
	/// </summary>
	public enum OleDbType { Boolean, Numeric, SmallInt, VarWChar, LongVarWChar }

	public class OleDbConnection
	{
		internal readonly string DataSource;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			DataSource = (string)builder["Data Source"];
		}
	}

	public class OleDbParameter
	{
		public readonly string ParameterName;
		public object Value;
		public string SourceColumn;
		public DataRowVersion SourceVersion;

		/// <summary>
		/// The type and size are ignored in this stub; the real OleDbParameter keeps them as
		/// OleDbType and Size.
		/// </summary>
		public OleDbParameter(string name, OleDbType dataType, int size)
		{
			ParameterName = name;
		}
	}

	public class OleDbParameterCollection : IEnumerable<OleDbParameter>
	{
		private readonly List<OleDbParameter> _list = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			_list.Add(value);
			return value;
		}

		public IEnumerator<OleDbParameter> GetEnumerator() { return _list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
	}

	public class OleDbCommand
	{
		public OleDbConnection Connection;
		public CommandType CommandType;
		public string CommandText;
		public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

		internal SQLiteCommand ToSQLite()
		{
			SQLiteCommand cmd = new SQLiteCommand(CommandText, new SQLiteConnection("Data Source=" + Connection.DataSource));
			foreach (OleDbParameter p in Parameters)
			{
				SQLiteParameter sp = new SQLiteParameter(p.ParameterName, p.Value);
				sp.SourceColumn = p.SourceColumn;
				sp.SourceVersion = p.SourceVersion;
				cmd.Parameters.Add(sp);
			}
			return cmd;
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand;
		public OleDbCommand InsertCommand;
		public OleDbCommand UpdateCommand;
		public OleDbCommand DeleteCommand;

		private SQLiteDataAdapter Adapter()
		{
			SQLiteDataAdapter adapter = new SQLiteDataAdapter();
			adapter.SelectCommand = SelectCommand == null ? null : SelectCommand.ToSQLite();
			adapter.InsertCommand = InsertCommand == null ? null : InsertCommand.ToSQLite();
			adapter.UpdateCommand = UpdateCommand == null ? null : UpdateCommand.ToSQLite();
			adapter.DeleteCommand = DeleteCommand == null ? null : DeleteCommand.ToSQLite();
			return adapter;
		}

		public int Fill(DataTable dataTable)
		{
			using (SQLiteDataAdapter adapter = Adapter())
				return adapter.Fill(dataTable);
		}

		public int Update(DataTable dataTable)
		{
			using (SQLiteDataAdapter adapter = Adapter())
				return adapter.Update(dataTable);
		}
	}
}
