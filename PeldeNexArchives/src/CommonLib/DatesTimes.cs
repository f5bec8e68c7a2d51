/*
 * Tells whether a string parses as a date under the current culture.
 */
namespace CommonLib
{
	public class DatesTimes
	{
		public static bool TestDateStr(string _Str)
		{
			System.DateTime _Date;
			return System.DateTime.TryParse(_Str, out _Date);
		}
	}
}
