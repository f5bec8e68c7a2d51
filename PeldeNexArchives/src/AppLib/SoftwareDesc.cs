/*
 * Holds the program's description in static fields that Initialize fills once at start-up.
 * GetPriceWithCurrencySymbol and GetShortVersionString format the price and version from those
 * fields.
 */
namespace AppLib
{
	public enum TLicence
	{
		Shareware,
		Freeware
	}

	//#########################
	//## SoftwareDesc
	//#########################
	//##
	//## What the program says of itself, set once by Program.Main.
	//##
	public class SoftwareDesc
	{
		public static string SoftId = "";
		public static string SoftName = "";
		public static string SoftDesc = "";
		public static string ExeFileName = "";
		public static string DataBaseFileName = "";
		public static string Version = "";
		public static string Price = "";
		public static TLicence Licence = TLicence.Shareware;
		public static string WebSite = "";
		public static string Email = "";
		public static string GString = "";

		/// <summary>
		/// The three _Reserved parameters are ignored and GString keeps its value. A null version
		/// becomes "" so GetShortVersionString can still split it; other null arguments are stored
		/// as null.
		/// </summary>
		public static void Initialize(string _SoftId, string _SoftName, string _SoftDesc, string _ExeFileName, string _DataBaseFileName, string _Reserved1, string _Version, string _Price, string _Reserved2, string _Reserved3, TLicence _Licence, string _WebSite, string _Email)
		{//{{{
			SoftId = _SoftId;
			SoftName = _SoftName;
			SoftDesc = _SoftDesc;
			ExeFileName = _ExeFileName;
			DataBaseFileName = _DataBaseFileName;
			Version = _Version ?? "";
			Price = _Price;
			Licence = _Licence;
			WebSite = _WebSite;
			Email = _Email;
		}//}}}

		/// <summary>
		/// "39,90" gives "39,90 €" with the symbol of the current culture.
		/// </summary>
		public static string GetPriceWithCurrencySymbol()
		{
			return Price + " " + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
		}

		/// <summary>
		/// "2.84.1.0" gives "2.84".
		/// </summary>
		public static string GetShortVersionString()
		{
			// With no dot, for example "3", Split gives one part and the whole Version is returned
			// unchanged.
			string[] _Parts = Version.Split('.');
			return _Parts.Length > 1 ? _Parts[0] + "." + _Parts[1] : Version;
		}
	}
}
