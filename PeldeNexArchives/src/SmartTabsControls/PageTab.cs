using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SmartTabsControls
{
	/// <summary>
	/// Page d'un TabsPanels: un panneau, et le texte / les couleurs de son onglet.
	/// </summary>
	public class PageTab : Panel
	{
		private string _TabText = "";
		private string _TabText2 = "";
		private bool _TabVisible = true;
		private Padding _ContainerMargin = new Padding(0);

		public PageTab()
		{
		}

		public PageTab(IContainer aContainer)
		{
			aContainer.Add(this);
		}

		public Color TabColor { get; set; } = Color.FromArgb(180, 180, 255);
		public Color TabTextColor { get; set; } = Color.Black;
		public Font TabTextFont { get; set; } = new Font("Arial", 10F);
		public Color TabText2Color { get; set; } = Color.Black;
		public Font TabText2Font { get; set; } = new Font("Arial", 10F);

		public string TabText
		{
			get { return _TabText; }
			set { _TabText = value; OwnerChanged(); }
		}

		public string TabText2
		{
			get { return _TabText2; }
			set { _TabText2 = value; OwnerChanged(); }
		}

		/// <summary>
		/// Un onglet caché n'est pas dessiné et sa page ne peut être choisie.
		/// </summary>
		public bool TabVisible
		{
			get { return _TabVisible; }
			set { _TabVisible = value; OwnerChanged(); }
		}

		/// <summary>
		/// Marge de la page dans la zone des pages du TabsPanels.
		/// </summary>
		public Padding ContainerMargin
		{
			get { return _ContainerMargin; }
			set { _ContainerMargin = value; OwnerChanged(); }
		}

		private void OwnerChanged()
		{
			if (Parent is TabsPanels) ((TabsPanels)Parent).UpdatePages();
		}
	}
}
