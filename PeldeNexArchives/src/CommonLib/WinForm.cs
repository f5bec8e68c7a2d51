using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
	public class WinForm
	{
		/// <summary>
		/// Ouvre le menu au point (aX + aOffsetX, aY + aOffsetY) de aParent.
		/// </summary>
		public static void ShowMenu(int aOffsetX, int aOffsetY, Control aParent, ContextMenuStrip aMenu, MouseEventArgs e, int aX, int aY)
		{
			aMenu.Show(aParent, new Point(aX + aOffsetX, aY + aOffsetY));
		}

		/// <summary>
		/// Hauteur du menu une fois ouvert.
		/// </summary>
		public static int MenuHeight(ContextMenuStrip aMenu)
		{
			return aMenu.GetPreferredSize(Size.Empty).Height;
		}
	}
}
