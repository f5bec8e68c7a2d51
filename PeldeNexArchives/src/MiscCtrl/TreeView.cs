namespace MiscCtrl
{
	/// <summary>
	/// TreeView; VistaStyle: sélection sur toute la ligne et suivi du survol.
	/// </summary>
	public class TreeView : System.Windows.Forms.TreeView
	{
		private bool _VistaStyle = false;

		public bool VistaStyle
		{
			get { return _VistaStyle; }
			set { _VistaStyle = value; if (value) { FullRowSelect = true; HotTracking = true; } }
		}
	}
}
