// STAND-IN for the old version's Access (Jet OLE DB) data layer DataBaseLib.OLEDB: no Jet engine exists here.
// It opens the connection string's "Data Source" file as an SQLite database holding the old version's tables
// (PROFILES, TREE, DOCUMENT, DOCUMENTIMG, DOCUMENTFILE, EVENT, COMBOITEMS, CUSTOMLAB, OBJECT_VAL_STR).
// Only the members that ImportAccess calls.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace DataBaseLib
{
	public class OLEDB
	{
		public class Connection
		{
			public static SQLiteConnection DBConnection = new SQLiteConnection();
			private static string _DBString = "";

			public static void SetDBString(string _Str)
			{
				_DBString = _Str;
			}

			/// <summary>
			/// Opens the file named by the Data Source of the Jet connection string.
			/// </summary>
			public static void DBOpen()
			{//{{{
				DBClose();
				DbConnectionStringBuilder _Builder = new DbConnectionStringBuilder();
				_Builder.ConnectionString = _DBString;
				string _File = _Builder["Data Source"].ToString().Replace('\\', System.IO.Path.DirectorySeparatorChar);
				DBConnection = new SQLiteConnection("Data Source=" + _File + ";FailIfMissing=True");
				DBConnection.Open();
			}//}}}

			public static void DBClose()
			{
				if (DBConnection.State != ConnectionState.Closed) DBConnection.Close();
			}
		}

		public class Command
		{
			public static object ExeScalar(string _Select, string _From, string _Where, string _OrderBy)
			{//{{{
				string _Sql = "SELECT " + _Select + " FROM " + _From;
				if (_Where != "") _Sql += " WHERE " + _Where;
				if (_OrderBy != "") _Sql += " ORDER BY " + _OrderBy;
				using (SQLiteCommand _Cmd = new SQLiteCommand(_Sql, Connection.DBConnection))
					return _Cmd.ExecuteScalar();
			}//}}}
		}

		public class Tools
		{
			/// <summary>
			/// Table names compare without case, as in Access.
			/// </summary>
			public static bool TableExistInDataBase(string _Table)
			{//{{{
				using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@Name COLLATE NOCASE", Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Name", _Table);
					return Convert.ToInt32(_Cmd.ExecuteScalar()) > 0;
				}
			}//}}}
		}

		/// <summary>
		/// The rows of a query on the old database, with a current row.
		/// </summary>
		public class QueryDataSet : DB.QueryDataSet
		{
			protected override SQLiteConnection QueryConnection
			{
				get { return Connection.DBConnection; }
			}
		}
	}
}
