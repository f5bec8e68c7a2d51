using System.ComponentModel;

namespace Ctrls.Properties
{
	/// <summary>
	/// Etat (actif, visible) qu'un contrôle applique au bouton ou au menu qui lui est lié.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ControlState
	{
		private bool _Enabled = true;
		private bool _Visible = true;

		public bool Enabled { get { return _Enabled; } set { _Enabled = value; } }
		public bool Visible { get { return _Visible; } set { _Visible = value; } }
	}
}
