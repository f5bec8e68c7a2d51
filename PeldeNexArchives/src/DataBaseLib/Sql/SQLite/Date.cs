using System;

namespace DataBaseLib.Sql.SQLite
{
	public class Date
	{
		/// <summary>
		/// Compares the day of a date column with _Date: ("[ITEM].[ReleaseDate]", "=", 2010-09-10) gives
		/// "date([ITEM].[ReleaseDate]) = date('2010-09-10')".
		/// </summary>
		public static string CompareExpression(string _Field, string _Operator, DateTime _Date)
		{
			return "date(" + _Field + ") " + _Operator + " date('" + _Date.ToString("yyyy-MM-dd") + "')";
		}
	}
}
