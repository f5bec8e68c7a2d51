using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DataBaseLib
{
	//#########################
	//## Tree
	//#########################
	//##
	//## The nodes of TREE_CATEGORY / TREE_LOCATION: the rows of a file in NodePos order, read depth-first, NodeLevel
	//## giving the depth (as MainTreeCtrl reads them). A full path is the titles from the top down joined by "\",
	//## for example "Factures\2008".
	//##
	public class Tree
	{
		/// <summary>
		/// The full path of node _Id, built from the rows that come before it; "" when it is not found.
		/// </summary>
		public static string GetPathFromId(int _IdFile, string _Table, int _Id)
		{//{{{
			List<int> _Levels = new List<int>();
			List<string> _Titles = new List<string>();
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id], [NodeTitle], [NodeLevel] FROM [" + _Table + "] WHERE [Id_File]=@IdFile ORDER BY [NodePos]", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@IdFile", _IdFile);
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read())
					{
						int _Level = _Reader["NodeLevel"] == DBNull.Value ? 0 : Convert.ToInt32(_Reader["NodeLevel"]);
						// Climbs back to the parent of this row: the nodes above it have a smaller level.
						while (_Levels.Count > 0 && _Levels[_Levels.Count - 1] >= _Level)
						{
							_Levels.RemoveAt(_Levels.Count - 1);
							_Titles.RemoveAt(_Titles.Count - 1);
						}
						_Levels.Add(_Level);
						_Titles.Add(_Reader["NodeTitle"].ToString());
						if (Convert.ToInt32(_Reader["Id"]) == _Id) return string.Join("\\", _Titles.ToArray());
					}
			}
			return "";
		}//}}}

		/// <summary>
		/// The Id of the node whose NodeFullPath is _Path, or -1.
		/// </summary>
		public static int GetIdFromPath(int _IdFile, string _Table, string _Path)
		{//{{{
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id] FROM [" + _Table + "] WHERE [Id_File]=@IdFile AND [NodeFullPath]=@Path", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@IdFile", _IdFile);
				_Cmd.Parameters.AddWithValue("@Path", _Path);
				object _Id = _Cmd.ExecuteScalar();
				return _Id == null ? -1 : Convert.ToInt32(_Id);
			}
		}//}}}
	}
}
