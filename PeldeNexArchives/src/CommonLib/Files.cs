using System.IO;

namespace CommonLib
{
	public class Files
	{
		public static void Copy(string _Source, string _Destination, bool _Overwrite)
		{
			File.Copy(_Source, _Destination, _Overwrite);
		}

		public static void DeleteExistingFile(string _FileName)
		{
			if (File.Exists(_FileName)) File.Delete(_FileName);
		}

		/// <summary>
		/// Deletes the files of the folder that match the pattern, for example "*.jpg"; nothing when the folder is missing.
		/// </summary>
		public static void DeleteAllFilesInDir(string _Path, string _Pattern)
		{//{{{
			if (!Directory.Exists(_Path)) return;
			foreach (string _File in Directory.GetFiles(_Path, _Pattern))
				File.Delete(_File);
		}//}}}
	}
}
