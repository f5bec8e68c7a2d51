namespace DataBaseLib
{
	//#########################
	//## Location
	//#########################
	//##
	//## The data folder: the documents folder + the program's data sub-folder, holding SQLite\archives.db and the
	//## stores of attached documents.
	//##
	public class Location
	{
		public static string DataPath()
		{
			return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\Données VelviRel Software Development\\PeldeNex Archives\\Data\\";
		}

		public static string DataBaseFileName()
		{
			return DataPath() + "SQLite\\archives.db";
		}

		public static string DataImagesPath()
		{
			return DataPath() + "Images\\";
		}

		public static string DataFilesPath()
		{
			return DataPath() + "Files\\";
		}

		public static string DataPdfFilesPath()
		{
			return DataPath() + "Pdf\\";
		}
	}
}
