/*
 * Builds a tree label. For example, code "A12" and designation "Vase" give "A12 - Vase", and a
 * non-empty date text is then appended in parentheses with no space.
 */
using DataBaseLib;

namespace PeldeNex.Archives
{
	public partial class Item
	{
		public partial class Desc
		{
			public partial class Tree
			{
				// Designation item
				public static string ToString(string _Code, string _Designation, string _ReleaseDate)
				{
					string _Str = _Code;
					if (_Str != string.Empty) _Str += " - ";
					if (_Designation != "") _Str += _Designation; else _Str += "Désignation inconnue";
					if (_ReleaseDate != "") _Str += "(" + _ReleaseDate + ")";
					return _Str;
				}
			}
		}
	}
}
