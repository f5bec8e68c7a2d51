/*
 * Names the report export formats, with None meaning no export.
 */
namespace ReportLib
{
	public class Export
	{
		public enum Format
		{
			None,
			Pdf,
			Image,
			Excel
		}
	}
}
