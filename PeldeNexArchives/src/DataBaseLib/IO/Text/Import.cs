using System;

namespace DataBaseLib.IO.Text
{
	//#########################
	//## Import
	//#########################
	//##
	//## Helpers of the import of a delimited text file: the header line gives the column positions, each value
	//## goes into an XML fragment <Column name='..'><Value>..</Value></Column> that XmlLib.DataModel reads.
	//##
	public class Import
	{
		/// <summary>
		/// Position of the column titled _Title in the header line, or -1.
		/// </summary>
		public static int GetColIndxInSource(string _Header, string _Title, string _Separator)
		{
			return Array.IndexOf(_Header.Split(_Separator.ToCharArray()), _Title);
		}

		public static bool CheckDataType(Type _DataType, string _Value)
		{//{{{
			try
			{
				Convert.ChangeType(_Value, _DataType);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}//}}}

		public static string GetXmlValueExpression(string _Name, string _Value)
		{
			return "<Column name='" + _Name + "'><Value>" + System.Security.SecurityElement.Escape(_Value) + "</Value></Column>\n";
		}

		/// <summary>
		/// "[ITEM].[Code]='A1' AND ..." for the listed fields of the model, or an empty string when one of them has no value.
		/// </summary>
		public static string GetDoubleTestQueryStr(string _XmlDataBaseFieldsModel, string _XmlItem, string[] _Fields)
		{//{{{
			string _Sql = string.Empty;
			foreach (string _Field in _Fields)
			{
				string _Value = XmlLib.DataModel.GetData(_XmlItem, _Field, "Value");
				if (_Value == string.Empty) return string.Empty;
				_Sql += (_Sql != string.Empty ? " AND " : "") + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", _Field) + "='" + _Value.Replace("'", "''") + "'";
			}
			return _Sql;
		}//}}}

		/// <summary>
		/// Adds _Value to the combo list of the field _Name ("ItemCondition=[COMBOITEMS].[Item_Condition]"): the file's
		/// COMBOITEMS row holds one list a column, a value a line; a value already there is not added again.
		/// </summary>
		public static void UpDateComboBox(string[] _ComboBoxFieldsList, string _Name, string _Value, int _Id_File)
		{//{{{
			foreach (string _Entry in _ComboBoxFieldsList)
			{
				string[] _Parts = _Entry.Split('=');
				if (_Parts[0] != _Name) continue;
				string _Column = _Parts[1].Substring(_Parts[1].LastIndexOf('.') + 1);
				if (DB.Command.GetId("[COMBOITEMS]", "[COMBOITEMS].[Id_File]=" + _Id_File.ToString()) == -1)
					DB.Direct.SetField("COMBOITEMS", "Id_File", DB.Tools.AddNewEmptyRecord("COMBOITEMS"), _Id_File);
				int _Id = DB.Command.GetId("[COMBOITEMS]", "[COMBOITEMS].[Id_File]=" + _Id_File.ToString());
				string _List = DB.Direct.GetField("COMBOITEMS", _Column.Trim('[', ']'), _Id).ToString();
				if (Array.IndexOf(_List.Replace("\r", "").Split('\n'), _Value) == -1)
					DB.Direct.SetField("COMBOITEMS", _Column.Trim('[', ']'), _Id, _List + (_List != string.Empty ? "\r\n" : "") + _Value);
			}
		}//}}}
	}
}
