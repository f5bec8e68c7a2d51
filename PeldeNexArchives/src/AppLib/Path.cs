namespace AppLib
{
	public class Path
	{
		/// <summary>
		/// Folder of the data model files (ItemFields.xml, ComboBox.xml) shipped beside the program.
		/// </summary>
		public static string DataModel()
		{
			return CommonLib.Directories.AddAntiSlashAtEndPath(System.AppDomain.CurrentDomain.BaseDirectory) + "Data\\DataModel\\";
		}

		/// <summary>
		/// The schema that creates a new archives.db.
		/// </summary>
		public static string DataBaseSchema()
		{
			return CommonLib.Directories.AddAntiSlashAtEndPath(System.AppDomain.CurrentDomain.BaseDirectory) + "Data\\archives.sql";
		}
	}
}
