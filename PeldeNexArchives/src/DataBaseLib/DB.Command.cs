/*
 * Provides static SQL helpers that build their statements as text and run them on the shared
 * connection. Navigation methods all go through GetIdList, which lists the Id column in the
 * caller's order with Id as the final sort key. First, last, next and prior then pick a position
 * in that list, and each of them gives -1 when no row matches.
 */
using System;
using System.Data.SQLite;

namespace DataBaseLib
{
	public partial class DB
	{
		//#########################
		//## Command
		//#########################
		public class Command
		{
			public static int ExecuteNonQuery(string _Sql)
			{
				using (SQLiteCommand _Cmd = new SQLiteCommand(_Sql, Connection.DBConnection))
					return _Cmd.ExecuteNonQuery();
			}

			public static object ExeScalar(string _Select, string _From, string _Where, string _OrderBy)
			{//{{{
				string _Sql = "SELECT " + _Select + " FROM " + _From;
				// An empty _Where or _OrderBy leaves out its clause.
				if (_Where != string.Empty) _Sql += " WHERE " + _Where;
				if (_OrderBy != string.Empty) _Sql += " ORDER BY " + _OrderBy;
				using (SQLiteCommand _Cmd = new SQLiteCommand(_Sql, Connection.DBConnection))
					return _Cmd.ExecuteScalar();
			}//}}}

			public static int RecordCount(string _Table)
			{
				return Convert.ToInt32(ExeScalar("COUNT(*)", "[" + _Table + "]", "", ""));
			}

			public static void Delete(string _Table, string _Where)
			{
				ExecuteNonQuery("DELETE FROM [" + _Table + "] WHERE " + _Where);
			}

			public static void DeleteRecord(string _Table, int _Id)
			{
				// The Id is a formatted integer, so this only ever deletes the row with that key.
				Delete(_Table, "[Id]=" + _Id.ToString());
			}

			public static void DeleteDataInTableList(string[] _TableList)
			{
				foreach (string _Table in _TableList) ExecuteNonQuery("DELETE FROM [" + _Table + "]");
			}

			/// <summary>
			/// Id of the first row that matches, or -1 when none does.
			/// </summary>
			public static int GetId(string _From, string _Where)
			{
				return GetFirstId(_From, _Where, "");
			}

			public static int GetFirstId(string _From, string _Where, string _OrderBy)
			{//{{{
				string[] _Ids = GetIdList(_From, _Where, _OrderBy);
				return _Ids.Length > 0 ? Convert.ToInt32(_Ids[0]) : -1;
			}//}}}

			public static int GetLastId(string _From, string _Where, string _OrderBy)
			{//{{{
				string[] _Ids = GetIdList(_From, _Where, _OrderBy);
				return _Ids.Length > 0 ? Convert.ToInt32(_Ids[_Ids.Length - 1]) : -1;
			}//}}}

			/// <summary>
			/// The next row in the given order; the last row stays on itself.
			/// </summary>
			public static int GetNextId(string _From, string _Where, string _OrderBy, int _Id)
			{//{{{
				string[] _Ids = GetIdList(_From, _Where, _OrderBy);
				// Ids are held as strings, so the search compares text, e.g. "7". An Id that is
				// not in the list falls back to the first row.
				int _Pos = Array.IndexOf(_Ids, _Id.ToString());
				if (_Pos == -1) return GetFirstId(_From, _Where, _OrderBy);
				// For ids [3,8,5] and _Id 5 (position 2), Math.Min(3,2) keeps 5. With an empty
				// list the fallback GetFirstId gives -1.
				return Convert.ToInt32(_Ids[Math.Min(_Pos + 1, _Ids.Length - 1)]);
			}//}}}

			/// <summary>
			/// The prior row in the given order; the first row stays on itself.
			/// </summary>
			public static int GetPriorId(string _From, string _Where, string _OrderBy, int _Id)
			{//{{{
				string[] _Ids = GetIdList(_From, _Where, _OrderBy);
				int _Pos = Array.IndexOf(_Ids, _Id.ToString());
				// For ids [3,8,5] and _Id 3 (position 0), Math.Max(-1,0) keeps 3. An unknown Id
				// falls back to the last row.
				if (_Pos == -1) return GetLastId(_From, _Where, _OrderBy);
				return Convert.ToInt32(_Ids[Math.Max(_Pos - 1, 0)]);
			}//}}}

			private static string[] GetIdList(string _From, string _Where, string _OrderBy)
			{//{{{
				// "[Item]" becomes "Item", which qualifies the Id column in the SELECT and ORDER
				// BY.
				string _Table = _From.Trim('[', ']');
				string _Sql = "SELECT [" + _Table + "].[Id] FROM " + _From;
				if (_Where != string.Empty) _Sql += " WHERE " + _Where;
				// Id is always the last sort key, so rows with equal sort values keep a fixed
				// order and next and prior stay consistent between calls.
				_Sql += " ORDER BY " + (_OrderBy != string.Empty ? _OrderBy + ", " : "") + "[" + _Table + "].[Id]";
				System.Collections.Generic.List<string> _Ids = new System.Collections.Generic.List<string>();
				using (SQLiteCommand _Cmd = new SQLiteCommand(_Sql, Connection.DBConnection))
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read()) _Ids.Add(_Reader.GetValue(0).ToString());
				return _Ids.ToArray();
			}//}}}
		}
	}
}
