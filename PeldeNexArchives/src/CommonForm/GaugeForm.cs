/*
 * Builds a fixed-size progress window with a white 420 by 150 client area. From top to bottom it
 * holds a panel with two text lines, a progress bar, a spacer, a second bar and two bottom lines,
 * all docked to the top. Every part is a public field, so callers set texts, bar values and
 * visibility directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Fenêtre de progression: deux lignes d'information, deux barres, deux lignes en bas.
	/// Les appelants montrent ou cachent les parties dont ils ont besoin.
	/// </summary>
	public class GaugeForm : Form
	{
		public Panel Pan_Top = new Panel();
		public Label Lab_Info1 = new Label();
		public Label Lab_Info2 = new Label();
		public Panel Pan_ProgressBar1 = new Panel();
		public ProgressBar ProgressBar1 = new ProgressBar();
		public Panel Pan_Middle = new Panel();
		public Panel Pan_ProgressBar2 = new Panel();
		public ProgressBar ProgressBar2 = new ProgressBar();
		public Label Lab_Info3 = new Label();
		public Label Lab_Info4 = new Label();

		public GaugeForm()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			// There is no control box, so the user cannot close the window from its caption; the
			// code that shows it has to close it.
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			BackColor = Color.White;
			ClientSize = new Size(420, 150);
			// The 10-pixel padding keeps every docked part away from the window edges.
			Padding = new Padding(10);

			Lab_Info1.Text = "Traitement en cours ...";
			Lab_Info1.Dock = DockStyle.Top;
			Lab_Info1.Font = new Font("Arial", 9F, FontStyle.Bold);
			Lab_Info2.Dock = DockStyle.Top;
			Pan_Top.Height = 44;
			Pan_Top.Dock = DockStyle.Top;
			Pan_Top.Controls.Add(Lab_Info2);
			// Lab_Info1 is added after Lab_Info2, so it sits above it in the panel, by the same
			// rule the form uses.
			Pan_Top.Controls.Add(Lab_Info1);

			ProgressBar1.Dock = DockStyle.Fill;
			Pan_ProgressBar1.Height = 22;
			Pan_ProgressBar1.Dock = DockStyle.Top;
			Pan_ProgressBar1.Controls.Add(ProgressBar1);

			// An empty 10-pixel panel that separates the two bars.
			Pan_Middle.Height = 10;
			Pan_Middle.Dock = DockStyle.Top;

			ProgressBar2.Dock = DockStyle.Fill;
			Pan_ProgressBar2.Height = 22;
			Pan_ProgressBar2.Dock = DockStyle.Top;
			Pan_ProgressBar2.Controls.Add(ProgressBar2);

			Lab_Info3.Text = "Veuillez patienter ...";
			Lab_Info3.Dock = DockStyle.Top;
			Lab_Info4.Dock = DockStyle.Top;

			// Le dernier ajouté est placé en haut.
			Controls.Add(Lab_Info4);
			Controls.Add(Lab_Info3);
			Controls.Add(Pan_ProgressBar2);
			Controls.Add(Pan_Middle);
			Controls.Add(Pan_ProgressBar1);
			Controls.Add(Pan_Top);
		}
	}
}
