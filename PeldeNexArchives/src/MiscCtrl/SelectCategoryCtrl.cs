namespace MiscCtrl
{
	/// <summary>
	/// Choix d'une catégorie (TREE_CATEGORY) du dossier courant.
	/// </summary>
	public class SelectCategoryCtrl : SelectTreeNodeCtrl
	{
		public SelectCategoryCtrl() : base("TREE_CATEGORY") { }
	}
}
