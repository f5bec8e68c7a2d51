namespace MiscCtrl
{
	/// <summary>
	/// Documents images joints aux enregistrements: lignes de DOCUMENTIMG, fichiers Doc{Id}.jpg du dossier de données.
	/// </summary>
	public class Ged_Images
	{
		public static GedStore Store = new GedStore { TableName = "DOCUMENTIMG", Folder = DataBaseLib.Location.DataImagesPath, FilePrefix = "Doc", FileExt = ".jpg", IsImage = true };

		/// <summary>
		/// Copie les documents de l'enregistrement _FromId (et leurs fichiers) vers l'enregistrement _ToId.
		/// </summary>
		public static void Copy(int _FromId, int _ToId, int _Tag)
		{
			Store.Copy(_FromId, _ToId, _Tag);
		}

		/// <summary>
		/// Supprime les documents de l'enregistrement _Id et leurs fichiers.
		/// </summary>
		public static void Delete(int _Id, int _Tag)
		{
			Store.Delete(_Id, _Tag);
		}
	}
}
