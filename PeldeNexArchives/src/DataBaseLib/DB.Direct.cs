using System;
using System.Data.SQLite;

namespace DataBaseLib
{
	public partial class DB
	{
		//#########################
		//## Direct
		//#########################
		public class Direct
		{
			/// <summary>
			/// The value of one column of the row _Id; an empty string when the row or the value is missing.
			/// </summary>
			public static object GetField(string _Table, string _Field, int _Id)
			{//{{{
				using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [" + _Field + "] FROM [" + _Table + "] WHERE [Id]=@Id", Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Id", _Id);
					object _Value = _Cmd.ExecuteScalar();
					return (_Value == null || _Value == DBNull.Value) ? "" : _Value;
				}
			}//}}}

			public static void SetField(string _Table, string _Field, int _Id, object _Value)
			{//{{{
				using (SQLiteCommand _Cmd = new SQLiteCommand("UPDATE [" + _Table + "] SET [" + _Field + "]=@Value WHERE [Id]=@Id", Connection.DBConnection))
				{
					_Cmd.Parameters.AddWithValue("@Value", _Value ?? DBNull.Value);
					_Cmd.Parameters.AddWithValue("@Id", _Id);
					_Cmd.ExecuteNonQuery();
				}
			}//}}}
		}
	}
}
