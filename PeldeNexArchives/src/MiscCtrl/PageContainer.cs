using System.ComponentModel;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Page d'un TreePanelsCtrl: Text est son titre dans l'arbre, Level son niveau (0 = groupe, 1 = dans le groupe
	/// qui précède). MustExpand: page de groupe sans contenu propre (le TreePanelsCtrl montre alors MustExpandText).
	/// Active = false: titre grisé dans l'arbre.
	/// </summary>
	public class PageContainer : Panel
	{
		public PageContainer()
		{
		}

		public PageContainer(IContainer aContainer)
		{
			aContainer.Add(this);
		}

		public bool Active { get; set; } = true;
		public int Level { get; set; } = 0;
		public bool MustExpand { get; set; } = false;

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; }
		}
	}
}
