using System.Collections.Generic;

namespace CommonLib
{
	public class StringsArray
	{
		/// <summary>
		/// The lines joined by "\r\n", as a multiline TextBox holds them.
		/// </summary>
		public static string ToString(string[] _Lines)
		{
			return string.Join("\r\n", _Lines);
		}

		public static string[] RemoveEmptyString(string[] _Lines)
		{//{{{
			List<string> _List = new List<string>();
			foreach (string _Line in _Lines)
				if (_Line != "") _List.Add(_Line);
			return _List.ToArray();
		}//}}}
	}
}
