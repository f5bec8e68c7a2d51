/*
 * Holds one shared SQLiteConnection used by every data helper. SetDBString stores the connection
 * string. DBOpen closes any open connection, rebuilds the string with this system's path
 * separators and opens a new connection.
 */
using System.Data;
using System.Data.SQLite;

namespace DataBaseLib
{
	public partial class DB
	{
		//#########################
		//## Connection
		//#########################
		public class Connection
		{
			public static SQLiteConnection DBConnection = new SQLiteConnection();
			private static string _DBString = "";

			public static void SetDBString(string _Str)
			{
				_DBString = _Str;
			}

			public static string DBString
			{
				get { return _DBString; }
			}

			public static void DBOpen()
			{//{{{
				DBClose();
				// The native engine does not follow MONO_IOMAP: the file's path gets this system's separators.
				SQLiteConnectionStringBuilder _Builder = new SQLiteConnectionStringBuilder(_DBString);
				// On Unix, "data\a.db" becomes "data/a.db"; other settings in the string are kept.
				_Builder.DataSource = _Builder.DataSource.Replace('\\', System.IO.Path.DirectorySeparatorChar);
				DBConnection = new SQLiteConnection(_Builder.ConnectionString);
				DBConnection.Open();
			}//}}}

			public static void DBClose()
			{//{{{
				// Closing an already closed connection is skipped.
				if (DBConnection.State != ConnectionState.Closed) DBConnection.Close();
			}//}}}

			public static bool DBIsOpen()
			{
				return DBConnection.State == ConnectionState.Open;
			}
		}
	}
}
