using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Contrôle vide et transparent qui réserve une place (entre des boutons ancrés par exemple).
	/// </summary>
	public class EmptyCtrl : Control
	{
		public EmptyCtrl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			TabStop = false;
		}
	}
}
