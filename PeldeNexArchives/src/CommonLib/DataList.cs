namespace CommonLib
{
	//#########################
	//## DataList
	//#########################
	//##
	//## The column lists of a data list, as stored in the settings:
	//## <Columns><Column name='ItemCode' /></Columns>, and for a sort <Columns><Column name='ItemCode'><Order>ASC</Order></Column></Columns>.
	//##
	public class DataList
	{
		public static string GetDefaultColumnsXml(string[] _Columns)
		{//{{{
			string _Xml = "<Columns>";
			foreach (string _Column in _Columns) _Xml += "<Column name='" + _Column + "' />";
			return _Xml + "</Columns>";
		}//}}}

		public static string GetDefaultSortXml(string[,] _Sort)
		{//{{{
			string _Xml = "<Columns>";
			for (int i = 0; i < _Sort.GetLength(0); i++) _Xml += "<Column name='" + _Sort[i, 0] + "'><Order>" + _Sort[i, 1] + "</Order></Column>";
			return _Xml + "</Columns>";
		}//}}}
	}
}
