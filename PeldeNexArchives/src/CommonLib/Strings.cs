using System.Text.RegularExpressions;

namespace CommonLib
{
	public class Strings
	{
		public static bool IsNumeric(string _Str)
		{
			double _Value;
			return double.TryParse(_Str, out _Value);
		}

		/// <summary>
		/// Doubles the quotes for an SQL literal: O'Brien gives O''Brien.
		/// </summary>
		public static string DoubleQuote(string _Str)
		{
			return _Str.Replace("'", "''");
		}

		/// <summary>
		/// Every character that is not a letter or a digit becomes an underscore: "Fiche d'une archive" gives "Fiche_d_une_archive".
		/// </summary>
		public static string SpecCharReplaceByUnderScore(string _Str)
		{
			return Regex.Replace(_Str, @"[^\p{L}\p{N}]", "_");
		}
	}
}
