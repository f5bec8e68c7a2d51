/*
 * Shows a small non-modal "please wait" window as soon as it is constructed, centred on the parent
 * form when there is one and otherwise on the screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib.Messages
{
	/// <summary>
	/// Petite fenêtre "veuillez patienter" affichée au-dessus de la fenêtre parente pendant un traitement.
	/// </summary>
	public class Wait : Form
	{
		public Wait(string aText, Form aParentForm)
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			Text = "Veuillez patienter";
			ClientSize = new Size(320, 60);
			Label _Label = new Label();
			_Label.Dock = DockStyle.Fill;
			_Label.TextAlign = ContentAlignment.MiddleCenter;
			_Label.Text = aText;
			Controls.Add(_Label);
			if (aParentForm != null)
			{
				Owner = aParentForm;
				StartPosition = FormStartPosition.Manual;
				// Centres on the parent's outer bounds: a parent at Left 100 and 800 wide, with
				// this window W wide, gives 100 + (800 - W) / 2.
				Location = new Point(aParentForm.Left + (aParentForm.Width - Width) / 2, aParentForm.Top + (aParentForm.Height - Height) / 2);
			}
			else
				StartPosition = FormStartPosition.CenterScreen;
			Show();
			// Refresh paints the label at once, because the caller's work may keep the message
			// loop from painting it.
			Refresh();
		}
	}
}
