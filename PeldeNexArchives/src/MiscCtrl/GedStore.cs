using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MiscCtrl
{
	/// <summary>
	/// Magasin de documents joints: les lignes de TableName (Id_File, Id_Ref, Tag) et, pour chacune, le fichier
	/// FilePrefix + Id + FileExt du dossier Folder(): une image JPEG (IsImage) ou le fichier compressé par CompressLib.Zip.
	/// Utilisé par Ged_Pdf, Ged_Images, Ged_Files.
	/// </summary>
	public class GedStore
	{
		public string TableName;
		public Func<string> Folder;
		public string FilePrefix;
		public string FileExt;
		public bool IsImage;

		public string FilePath(int _Id)
		{
			return Folder() + FilePrefix + _Id.ToString() + FileExt;
		}

		/// <summary>
		/// Joint le fichier _FileName à l'enregistrement (_Id_Ref, _Tag) du dossier _Id_File; retourne l'Id du document.
		/// </summary>
		public int Add(int _Id_File, int _Id_Ref, int _Tag, string _FileName)
		{//{{{
			Directory.CreateDirectory(Folder());
			using (SQLiteCommand _Cmd = new SQLiteCommand(IsImage
				? "INSERT INTO [" + TableName + "] ([Id_File], [Id_Ref], [Tag], [Add_Date], [Mod_Date], [Title]) VALUES (@Id_File, @Id_Ref, @Tag, @Date, @Date, @Title)"
				: "INSERT INTO [" + TableName + "] ([Id_File], [Id_Ref], [Tag], [Add_Date], [Mod_Date], [Title], [FileName], [FileSize]) VALUES (@Id_File, @Id_Ref, @Tag, @Date, @Date, @Title, @FileName, @FileSize)",
				DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				_Cmd.Parameters.AddWithValue("@Id_Ref", _Id_Ref);
				_Cmd.Parameters.AddWithValue("@Tag", _Tag);
				_Cmd.Parameters.AddWithValue("@Date", DateTime.Now);
				_Cmd.Parameters.AddWithValue("@Title", Path.GetFileNameWithoutExtension(_FileName));
				_Cmd.Parameters.AddWithValue("@FileName", Path.GetFileName(_FileName));
				_Cmd.Parameters.AddWithValue("@FileSize", new FileInfo(_FileName).Length);
				_Cmd.ExecuteNonQuery();
			}
			int _Id = Convert.ToInt32(DataBaseLib.DB.Connection.DBConnection.LastInsertRowId);
			// Image.Save passe le chemin à libgdiplus, hors de MONO_IOMAP: séparateurs du système.
			if (IsImage)
				using (Image _Image = Image.FromFile(_FileName)) _Image.Save(FilePath(_Id).Replace('\\', Path.DirectorySeparatorChar), ImageFormat.Jpeg);
			else
				CompressLib.Zip.CompressFile(_FileName, FilePath(_Id), 5, false);
			return _Id;
		}//}}}

		/// <summary>
		/// Le fichier lisible du document: l'image, ou le fichier décompressé sous son nom dans le dossier temporaire.
		/// </summary>
		public string Extract(int _Id)
		{//{{{
			if (IsImage) return FilePath(_Id);
			string _FileName = Path.GetTempPath() + DataBaseLib.DB.Direct.GetField(TableName, "FileName", _Id).ToString();
			CompressLib.Zip.UnCompressFile(FilePath(_Id), _FileName);
			return _FileName;
		}//}}}

		/// <summary>
		/// Les documents de l'enregistrement (_Id_Ref, _Tag) du dossier _Id_File, par date d'ajout.
		/// </summary>
		public DataTable List(int _Id_File, int _Id_Ref, int _Tag)
		{//{{{
			DataTable _Table = new DataTable();
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT * FROM [" + TableName + "] WHERE [Id_File]=@Id_File AND [Id_Ref]=@Id_Ref AND [Tag]=@Tag ORDER BY [Add_Date], [Id]", DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", _Id_File);
				_Cmd.Parameters.AddWithValue("@Id_Ref", _Id_Ref);
				_Cmd.Parameters.AddWithValue("@Tag", _Tag);
				new SQLiteDataAdapter(_Cmd).Fill(_Table);
			}
			return _Table;
		}//}}}

		private List<int> Ids(int _Id_Ref, int _Tag)
		{//{{{
			List<int> _Ids = new List<int>();
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT [Id] FROM [" + TableName + "] WHERE [Id_Ref]=@Id_Ref AND [Tag]=@Tag", DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_Ref", _Id_Ref);
				_Cmd.Parameters.AddWithValue("@Tag", _Tag);
				using (SQLiteDataReader _Reader = _Cmd.ExecuteReader())
					while (_Reader.Read()) _Ids.Add(Convert.ToInt32(_Reader["Id"]));
			}
			return _Ids;
		}//}}}

		public void DeleteDocument(int _Id)
		{
			CommonLib.Files.DeleteExistingFile(FilePath(_Id));
			DataBaseLib.DB.Command.DeleteRecord(TableName, _Id);
		}

		/// <summary>
		/// Supprime les documents de l'enregistrement (_Id_Ref, _Tag) et leurs fichiers.
		/// </summary>
		public void Delete(int _Id_Ref, int _Tag)
		{
			foreach (int _Id in Ids(_Id_Ref, _Tag)) DeleteDocument(_Id);
		}

		/// <summary>
		/// Copie les documents de l'enregistrement (_FromId, _Tag) et leurs fichiers vers l'enregistrement _ToId.
		/// </summary>
		public void Copy(int _FromId, int _ToId, int _Tag)
		{//{{{
			foreach (int _Id in Ids(_FromId, _Tag))
			{
				int _NewId = DataBaseLib.DB.Tools.DuplicateRecord(TableName, _Id);
				DataBaseLib.DB.Direct.SetField(TableName, "Id_Ref", _NewId, _ToId);
				if (File.Exists(FilePath(_Id))) File.Copy(FilePath(_Id), FilePath(_NewId), true);
			}
		}//}}}
	}
}
