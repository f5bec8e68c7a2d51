using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DataBaseLib
{
	public partial class DB
	{
		//#########################
		//## Tools
		//#########################
		public class Tools
		{
			public static bool TableExistInDataBase(string _Table)
			{//{{{
				using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@Name", Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Name", _Table);
					// Matches the exact table name, and gives true when at least one table has it.
					return Convert.ToInt32(_Cmd.ExecuteScalar()) > 0;
				}
			}//}}}

			public static string[] GetTableList()
			{//{{{
				List<string> _List = new List<string>();
				// Leaves out SQLite's internal sqlite_ tables and sorts the names alphabetically.
				using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%' ORDER BY name", Connection.DBConnection))
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read()) _List.Add(_Reader.GetString(0));
				return _List.ToArray();
			}//}}}

			/// <summary>
			/// Inserts a row with the columns' default values and returns its Id.
			/// </summary>
			public static int AddNewEmptyRecord(string _Table)
			{//{{{
				Command.ExecuteNonQuery("INSERT INTO [" + _Table + "] DEFAULT VALUES");
				// Read straight after the insert on the same connection, so it is the Id of the
				// row just added.
				return Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
			}//}}}

			/// <summary>
			/// Copies the row _Id, all columns but Id, and returns the copy's Id.
			/// </summary>
			public static int DuplicateRecord(string _Table, int _Id)
			{//{{{
				// Every column except Id is listed, so the copy receives a new key.
				List<string> _Columns = new List<string>();
				using (SQLiteCommand _Cmd = new SQLiteCommand("PRAGMA table_info([" + _Table + "])", Connection.DBConnection))
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read())
						if (_Reader["name"].ToString() != "Id") _Columns.Add("[" + _Reader["name"].ToString() + "]");
				string _List = string.Join(", ", _Columns.ToArray());
				// For columns Name and Code this runs INSERT INTO [T] ([Name], [Code]) SELECT
				// [Name], [Code] FROM [T] WHERE [Id]=@Id.
				using (SQLiteCommand _Cmd = new SQLiteCommand("INSERT INTO [" + _Table + "] (" + _List + ") SELECT " + _List + " FROM [" + _Table + "] WHERE [Id]=@Id", Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Id", _Id);
					_Cmd.ExecuteNonQuery();
				}
				return Convert.ToInt32(Connection.DBConnection.LastInsertRowId);
			}//}}}

			public static void CompactSQLiteDataBase(bool _Show)
			{
				// VACUUM rebuilds the database file to reclaim the space left by deleted rows.
				Command.ExecuteNonQuery("VACUUM");
			}
		}
	}
}
