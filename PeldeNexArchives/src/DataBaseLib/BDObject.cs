/*
 * Stores typed settings per file in SQLite under a group name (an OBJECT_CLASS row) and an
 * attribute name (an OBJECT_ATTRIBUTE row belonging to that class). Getters join through both
 * tables to reach the value table of their type. They return the caller's default when the row is
 * missing, the value is NULL or the connection is closed. Setters first find or create the class
 * and attribute rows, then delete and reinsert the value. This keeps a single row per file and
 * attribute for values written through this class.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;

namespace DataBaseLib
{
	//#########################
	//## BDObject
	//#########################
	//##
	//## Per-file settings: a value is stored under a class (the group) and an attribute (the name) in the
	//## OBJECT_VAL_* table of its type. A missing value gives the caller's default.
	//##
	public class BDObject
	{
		public static string GetStringValue(int _Id_File, string _Group, string _Name, string _Default)
		{
			object _Value = GetValue("OBJECT_VAL_STRING", _Id_File, _Group, _Name);
			return _Value != null ? _Value.ToString() : _Default;
		}

		public static void SetStringValue(int _Id_File, string _Group, string _Name, string _Value)
		{
			SetValue("OBJECT_VAL_STRING", _Id_File, _Group, _Name, _Value);
		}

		public static bool GetBoolValue(int _Id_File, string _Group, string _Name, bool _Default)
		{
			object _Value = GetValue("OBJECT_VAL_BOOLEAN", _Id_File, _Group, _Name);
			return _Value != null ? Convert.ToBoolean(_Value) : _Default;
		}

		public static void SetBoolValue(int _Id_File, string _Group, string _Name, bool _Value)
		{
			SetValue("OBJECT_VAL_BOOLEAN", _Id_File, _Group, _Name, _Value);
		}

		public static int GetIntValue(int _Id_File, string _Group, string _Name, int _Default)
		{
			object _Value = GetValue("OBJECT_VAL_INTEGER", _Id_File, _Group, _Name);
			return _Value != null ? Convert.ToInt32(_Value) : _Default;
		}

		public static void SetIntValue(int _Id_File, string _Group, string _Name, int _Value)
		{
			SetValue("OBJECT_VAL_INTEGER", _Id_File, _Group, _Name, _Value);
		}

		public static Image GetImageValue(int _Id_File, string _Group, string _Name, Image _Default)
		{//{{{
			object _Value = GetValue("OBJECT_VAL_BINARY", _Id_File, _Group, _Name);
			// Only a byte array is decoded; any other stored value yields the default.
			if (_Value is byte[]) return Image.FromStream(new MemoryStream((byte[])_Value));
			return _Default;
		}//}}}

		public static void SetImageValue(int _Id_File, string _Group, string _Name, Image _Value)
		{//{{{
			MemoryStream _Stream = new MemoryStream();
			// The blob is always PNG, whatever the format of the source image.
			_Value.Save(_Stream, System.Drawing.Imaging.ImageFormat.Png);
			SetValue("OBJECT_VAL_BINARY", _Id_File, _Group, _Name, _Stream.ToArray());
		}//}}}

		private static object GetValue(string _Table, int _Id_File, string _Group, string _Name)
		{//{{{
			// With no open database the getters return their defaults instead of querying.
			if (!DB.Connection.DBIsOpen()) return null;
			// The table name is built into the text because identifiers cannot be parameters; the
			// file, group and attribute go in as parameters.
			using (SQLiteCommand _Cmd = new SQLiteCommand(
				"SELECT [" + _Table + "].[Value] FROM [" + _Table + "]" +
				" JOIN [OBJECT_ATTRIBUTE] ON [OBJECT_ATTRIBUTE].[Id]=[" + _Table + "].[Id_Attribute]" +
				" JOIN [OBJECT_CLASS] ON [OBJECT_CLASS].[Id]=[OBJECT_ATTRIBUTE].[Id_Class]" +
				" WHERE [" + _Table + "].[Id_File]=@Id_File AND [OBJECT_CLASS].[Name]=@Group AND [OBJECT_ATTRIBUTE].[Name]=@Name", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				_Cmd.Parameters.AddWithValue("@Group", _Group);
				_Cmd.Parameters.AddWithValue("@Name", _Name);
				object _Value = _Cmd.ExecuteScalar();
				// ExecuteScalar gives null when no row matches and DBNull for a NULL value; both
				// become null so the caller falls back to its default.
				return _Value == DBNull.Value ? null : _Value;
			}
		}//}}}

		private static void SetValue(string _Table, int _Id_File, string _Group, string _Name, object _Value)
		{//{{{
			// The attribute is looked up within its class, so the same attribute name under two
			// groups gives two separate rows.
			int _Id_Class = GetOrAddId("OBJECT_CLASS", "[Name]=@Name", "([Name]) VALUES (@Name)", -1, _Group);
			int _Id_Attribute = GetOrAddId("OBJECT_ATTRIBUTE", "[Id_Class]=@Id_Class AND [Name]=@Name", "([Id_Class], [Name]) VALUES (@Id_Class, @Name)", _Id_Class, _Name);
			// Deleting before inserting replaces any earlier value for this file and attribute.
			using (SQLiteCommand _Cmd = new SQLiteCommand(
				"DELETE FROM [" + _Table + "] WHERE [Id_File]=@Id_File AND [Id_Attribute]=@Id_Attribute;" +
				"INSERT INTO [" + _Table + "] ([Id_File], [Id_Attribute], [Value]) VALUES (@Id_File, @Id_Attribute, @Value)", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				_Cmd.Parameters.AddWithValue("@Id_Attribute", _Id_Attribute);
				// A null value is stored as NULL, which GetValue later treats as missing.
				_Cmd.Parameters.AddWithValue("@Value", _Value ?? DBNull.Value);
				_Cmd.ExecuteNonQuery();
			}
		}//}}}

		/// <summary>
		/// Selects the Id matching _Where. If there is none, it reuses the same command with its
		/// parameters still bound to run the insert, then returns the new rowid. For example, a
		/// group "Item" with no class row gets inserted and its new Id is returned.
		/// </summary>
		private static int GetOrAddId(string _Table, string _Where, string _Insert, int _Id_Class, string _Name)
		{//{{{
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id] FROM [" + _Table + "] WHERE " + _Where, DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_Class", _Id_Class);
				_Cmd.Parameters.AddWithValue("@Name", _Name);
				object _Id = _Cmd.ExecuteScalar();
				if (_Id != null) return Convert.ToInt32(_Id);
				_Cmd.CommandText = "INSERT INTO [" + _Table + "] " + _Insert;
				_Cmd.ExecuteNonQuery();
				return Convert.ToInt32(DB.Connection.DBConnection.LastInsertRowId);
			}
		}//}}}
	}
}
