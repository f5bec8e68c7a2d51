/*
 * Appends a backslash to a path unless it already ends with a slash.
 */
namespace CommonLib
{
	public class Directories
	{
		public static string AddAntiSlashAtEndPath(string _Path)
		{
			return _Path.EndsWith("\\") || _Path.EndsWith("/") ? _Path : _Path + "\\";
		}
	}
}
