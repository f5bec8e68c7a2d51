namespace CommonLib
{
	public class Culture
	{
		/// <summary>
		/// Currency symbol of the open file, set by Properties.Set.
		/// </summary>
		public static string CurrencySymbolString = "";
	}
}
