namespace MiscCtrl
{
	/// <summary>
	/// Choix d'une localisation (TREE_LOCATION) du dossier courant.
	/// </summary>
	public class SelectLocationCtrl : SelectTreeNodeCtrl
	{
		public SelectLocationCtrl() : base("TREE_LOCATION") { }
	}
}
