using System.Collections.Generic;
using System.Xml;

namespace XmlLib
{
	public class Struc
	{
		/// <summary>
		/// Text of the first node at _XPath, or an empty string.
		/// </summary>
		public static string GetNodeContent(XmlDocument _XmlDoc, string _XPath)
		{
			XmlNode _Node = _XmlDoc.SelectSingleNode(_XPath);
			return _Node != null ? _Node.InnerText : "";
		}

		/// <summary>
		/// The name attributes of the nodes at _XPath, or null when there is none.
		/// </summary>
		public static List<string> GetNodeNameList(XmlDocument _XmlDoc, string _XPath)
		{//{{{
			List<string> _List = new List<string>();
			foreach (XmlNode _Node in _XmlDoc.SelectNodes(_XPath))
				if (_Node.Attributes["name"] != null) _List.Add(_Node.Attributes["name"].Value);
			return _List.Count > 0 ? _List : null;
		}//}}}

		public static XmlDocument Load(string _Xml)
		{
			XmlDocument _XmlDoc = new XmlDocument();
			_XmlDoc.Load(new XmlTextReader(new System.IO.StringReader(_Xml)) { XmlResolver = null });
			return _XmlDoc;
		}
	}
}
