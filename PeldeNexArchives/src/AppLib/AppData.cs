namespace AppLib
{
	public class AppData
	{
		/// <summary>
		/// Id of the open USERFILE row; -1 when no file is open.
		/// </summary>
		public static int Id_File = -1;

		public static string SoftwareRegKey
		{
			get { return "Software\\" + SoftwareDesc.SoftName; }
		}
	}
}
