using System;
using System.Collections.Generic;

namespace CommonLib
{
	//#########################
	//## StringsList
	//#########################
	//##
	//## A list of text lines; "name=value" lines are read back by GetValue.
	//##
	public class StringsList : IDisposable
	{
		public List<string> Lines = new List<string>();

		/// <summary>
		/// The value of the first "name=value" line of that name, or "" when there is none: with "57=312", GetValue("57") gives "312".
		/// </summary>
		public string GetValue(string _Name)
		{//{{{
			foreach (string _Line in Lines)
				if (_Line.StartsWith(_Name + "=")) return _Line.Substring(_Name.Length + 1);
			return "";
		}//}}}

		public override string ToString()
		{
			return StringsArray.ToString(Lines.ToArray());
		}

		public void Dispose()
		{
			Lines.Clear();
		}
	}
}
