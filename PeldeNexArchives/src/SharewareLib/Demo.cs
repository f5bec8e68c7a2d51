using System;
using System.Data.SQLite;

namespace SharewareLib
{
	//#########################
	//## Demo
	//#########################
	public class Demo
	{
		/// <summary>
		/// True while the current file (AppLib.AppData.Id_File) holds fewer rows of the limited table than
		/// Data.Limitation[0].MaxRecord.
		/// </summary>
		public static bool CanAdd()
		{//{{{
			using (SQLiteCommand _Cmd = new SQLiteCommand("SELECT COUNT(*) FROM [" + Data.Limitation[0].TableName + "] WHERE [Id_File]=@Id_File", DataBaseLib.DB.Connection.DBConnection))
			{
				_Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
				return Convert.ToInt32(_Cmd.ExecuteScalar()) < Data.Limitation[0].MaxRecord;
			}
		}//}}}

		/// <summary>
		/// Prepares the message that Dialog.Message shows when the limit is reached.
		/// </summary>
		public static void NotCanAddMsg()
		{
			Data.Message = "La version d'évaluation est limitée à " + Data.Limitation[0].MaxRecord.ToString() + " " + Data.Limitation[0].Text + ".\nVous ne pouvez plus ajouter de nouvel enregistrement.";
		}
	}
}
