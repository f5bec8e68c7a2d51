namespace ReportLib
{
	public class Strings
	{
		/// <summary>
		/// Product line printed on the reports.
		/// </summary>
		public static string ProductInfos = "PeldeNex Archives";
	}
}
