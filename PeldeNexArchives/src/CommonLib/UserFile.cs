namespace CommonLib
{
	//#########################
	//## UserFile
	//#########################
	//##
	//## The files (USERFILE rows) of the database.
	//##
	public class UserFile
	{
		public static int Count()
		{
			return DataBaseLib.DB.Command.RecordCount("USERFILE");
		}

		public static string GetTitle(int _Id)
		{
			return DataBaseLib.DB.Direct.GetField("USERFILE", "Title", _Id).ToString();
		}
	}
}
