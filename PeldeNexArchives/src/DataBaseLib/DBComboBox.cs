using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace DataBaseLib
{
	//#########################
	//## DBComboBox
	//#########################
	//##
	//## The combo lists of a file: one COMBOITEMS row per file, one text column per list (e.g. Item_Designation),
	//## the items separated by line breaks.
	//##
	public class DBComboBox
	{
		/// <summary>
		/// Refills every MiscCtrl.DataComboBox found under _Ctrl (at any depth).
		/// </summary>
		public static void RefreshItemsForAllDataComboBoxCtrl(Control _Ctrl)
		{//{{{
			foreach (Control _Child in _Ctrl.Controls)
			{
				if (_Child is MiscCtrl.DataComboBox) ((MiscCtrl.DataComboBox)_Child).RefreshItems();
				else RefreshItemsForAllDataComboBoxCtrl(_Child);
			}
		}//}}}

		/// <summary>
		/// The stored text of the list _Field of the file _Id_File ("" when none).
		/// </summary>
		public static string GetListText(int _Id_File, string _Field)
		{//{{{
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [" + _Field + "] FROM [COMBOITEMS] WHERE [Id_File]=@Id_File ORDER BY [Id]", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				object _Value = _Cmd.ExecuteScalar();
				return (_Value == null || _Value == DBNull.Value) ? "" : _Value.ToString();
			}
		}//}}}

		/// <summary>
		/// The items of the list _Field of the file _Id_File, empty lines left out.
		/// </summary>
		public static string[] GetItems(int _Id_File, string _Field)
		{
			return CommonLib.StringsArray.RemoveEmptyString(GetListText(_Id_File, _Field).Replace("\r\n", "\n").Split('\n'));
		}

		/// <summary>
		/// Stores the text of the list _Field of the file _Id_File (the file's row is made when missing).
		/// </summary>
		public static void SetListText(int _Id_File, string _Field, string _Text)
		{//{{{
			using (SQLiteCommand _Cmd = new SQLiteCommand("UPDATE [COMBOITEMS] SET [" + _Field + "]=@Value WHERE [Id_File]=@Id_File", DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Value", _Text);
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				if (_Cmd.ExecuteNonQuery() == 0)
				{
					_Cmd.CommandText = "INSERT INTO [COMBOITEMS] ([Id_File], [" + _Field + "]) VALUES (@Id_File, @Value)";
					_Cmd.ExecuteNonQuery();
				}
			}
		}//}}}
	}
}
