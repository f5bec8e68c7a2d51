/*
 * Paints a borderless, topmost start-up window centred on the screen. The drawing is a vertical
 * white-to-steel-blue gradient with a one-pixel frame, the program name with a light shadow, and a
 * loading line below it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Fenêtre de démarrage: nom du logiciel sur un dégradé.
	/// </summary>
	public class Splash : Form
	{
		public Splash()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			TopMost = true;
			ClientSize = new Size(420, 220);
			// Double buffering keeps the full repaint of the gradient and text from flickering.
			DoubleBuffered = true;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (LinearGradientBrush _Brush = new LinearGradientBrush(ClientRectangle, Color.White, Color.LightSteelBlue, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(_Brush, ClientRectangle);
			// Width - 1 and Height - 1 keep the right and bottom edges of the frame inside the
			// client area.
			e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			GfxLib.Draw.TextRectWithShadow(e.Graphics, "PeldeNex Archives", new Font("Arial", 22F, FontStyle.Bold), Color.SteelBlue, Color.FromArgb(50, 0, 0, 0), 2,
				new Rectangle(0, 50, ClientSize.Width, 60), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.AntiAlias, StringTrimming.None);
			GfxLib.Draw.TextRectWithShadow(e.Graphics, "Chargement en cours ...", new Font("Arial", 10F), Color.Black, Color.Transparent, 0,
				new Rectangle(0, 140, ClientSize.Width, 30), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.AntiAlias, StringTrimming.None);
		}
	}
}
