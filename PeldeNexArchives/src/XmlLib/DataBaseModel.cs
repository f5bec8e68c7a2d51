using System.Collections.Generic;
using System.Xml;

namespace XmlLib
{
	//#########################
	//## DataBaseModel
	//#########################
	//##
	//## The fields model (DataModel\ItemFields.xml): <Fields><Field><Name/><Title/><Sql/><Group/><DataType/><Import/></Field></Fields>.
	//##
	public class DataBaseModel
	{
		/// <summary>
		/// The _Data element of the field whose _Key element is _Value, or an empty string.
		/// </summary>
		public static string GetData(string _Xml, string _Key, string _Data, string _Value)
		{//{{{
			foreach (XmlNode _Field in Struc.Load(_Xml).SelectNodes("Fields/Field"))
				if (_Field[_Key] != null && _Field[_Key].InnerText == _Value)
					return _Field[_Data] != null ? _Field[_Data].InnerText : "";
			return "";
		}//}}}

		/// <summary>
		/// The _Key element of every field of the group _Group whose _Flag element is true.
		/// </summary>
		public static List<string> GetDataList(string _Xml, string _Key, string _Group, string _Flag)
		{//{{{
			List<string> _List = new List<string>();
			foreach (XmlNode _Field in Struc.Load(_Xml).SelectNodes("Fields/Field[Group='" + _Group + "' and " + _Flag + "='true']"))
				_List.Add(_Field[_Key].InnerText);
			return _List;
		}//}}}
	}
}
