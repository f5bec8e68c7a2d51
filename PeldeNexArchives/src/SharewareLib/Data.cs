namespace SharewareLib
{
	//#########################
	//## Data
	//#########################
	//##
	//## What the program tells the shareware library at start (Shareware.Init): software, price, limits.
	//##
	public class Data
	{
		public static string Price = "";
		public static string SoftwareName = "";
		public static string SoftwareVersion = "";
		public static string RegistrationUrl = "";
		public static LimitationStruct[] Limitation = new LimitationStruct[0];
		public static char[] csk = new char[17];
		public static string SerialKey = "";

		/// <summary>
		/// The text that Dialog.Message shows before the registration details (set by Demo.NotCanAddMsg).
		/// </summary>
		internal static string Message = "";
	}
}
