namespace MiscCtrl
{
	/// <summary>
	/// Documents PDF joints aux enregistrements: lignes de DOCUMENTPDF, fichiers file{Id}.f du dossier de données.
	/// </summary>
	public class Ged_Pdf
	{
		public static GedStore Store = new GedStore { TableName = "DOCUMENTPDF", Folder = DataBaseLib.Location.DataPdfFilesPath, FilePrefix = "file", FileExt = ".f", IsImage = false };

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
