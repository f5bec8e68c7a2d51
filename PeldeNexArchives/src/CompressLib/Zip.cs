using System.IO;
using System.IO.Compression;

namespace CompressLib
{
	//#########################
	//## Zip
	//#########################
	//##
	//## A stored document (.f) is a zip archive holding the one file under its own name.
	//##
	public class Zip
	{
		/// <summary>
		/// Compresses _Source into the archive _Destination (replaced when it exists). A level of 0 stores
		/// the file without compression; _DeleteSource removes _Source afterwards.
		/// </summary>
		public static void CompressFile(string _Source, string _Destination, int _Level, bool _DeleteSource)
		{//{{{
			if (File.Exists(_Destination)) File.Delete(_Destination);
			using (ZipArchive _Archive = ZipFile.Open(_Destination, ZipArchiveMode.Create))
				_Archive.CreateEntryFromFile(_Source, Path.GetFileName(_Source), _Level == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
			if (_DeleteSource) File.Delete(_Source);
		}//}}}

		/// <summary>
		/// Writes the file held by the archive _Source to _Destination (replaced when it exists).
		/// </summary>
		public static void UnCompressFile(string _Source, string _Destination)
		{//{{{
			using (ZipArchive _Archive = ZipFile.OpenRead(_Source))
				_Archive.Entries[0].ExtractToFile(_Destination, true);
		}//}}}
	}
}
