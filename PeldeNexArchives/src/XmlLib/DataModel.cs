/*
 * Reads values from an XML string by item name. The short GetData searches under Columns/Column,
 * the long one under any root and item element, and both take the _Data child of the item whose
 * name attribute equals _Name, or "" when it is absent.
 */
using System.Collections.Generic;

namespace XmlLib
{
	//#########################
	//## DataModel
	//#########################
	//##
	//## <Columns><Column name='ItemTitle'><Value>..</Value></Column></Columns>, or any <Root><Item name='..'>..</Item></Root>.
	//##
	public class DataModel
	{
		public static string GetData(string _Xml, string _Name, string _Data)
		{
			return GetData("Columns", "Column", _Xml, _Name, _Data);
		}

		public static string GetData(string _Root, string _Item, string _Xml, string _Name, string _Data)
		{
			return Struc.GetNodeContent(Struc.Load(_Xml), _Root + "/" + _Item + "[@name='" + _Name + "']/" + _Data);
		}

		public static List<string> GetNameList(string _Xml)
		{
			// GetNodeNameList gives null when there are no names; the caller gets an empty list
			// instead.
			return Struc.GetNodeNameList(Struc.Load(_Xml), "Columns/Column") ?? new List<string>();
		}
	}
}
