using System.Drawing;
using System.Windows.Forms;

namespace GfxLib
{
	public static class Misc
	{
		/// <summary>
		/// Hauteur en pixels du texte écrit avec la police.
		/// </summary>
		public static int GetTextHeight(string aText, Font aFont)
		{
			return TextRenderer.MeasureText(aText, aFont).Height;
		}

		public static bool PointIsInRectangle(Point aPoint, Rectangle aRect)
		{
			return aRect.Contains(aPoint);
		}
	}
}
