using System.Drawing;

namespace CommonLib
{
	public class Resources
	{
		/// <summary>
		/// The program's art is not shipped: every named image is a blank placeholder.
		/// </summary>
		public static Image GetImageResource(string _Name)
		{
			return new Bitmap(16, 16);
		}
	}
}
