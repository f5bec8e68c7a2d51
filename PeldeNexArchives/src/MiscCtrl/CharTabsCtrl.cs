/*
 * Shows a strip of 27 tabs, "*" then A to Z, sharing the control width equally. A click selects a
 * tab and raises CharTabChanged with the letter, or "" for "*". CharTabIndex holds the selection:
 * its setter clamps, repaints and raises the event only on a real change, and clicks go through it
 * too. OverIndex tracks the hovered tab for painting. With CanCollapse, entering widens the
 * control to ExpandWidth and leaving narrows it to CollapseWidth. While collapsed, only the
 * selected tab is painted and clicks are ignored.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Onglets des lettres: "*" (toutes) puis A à Z. Char rend la lettre choisie ("" pour toutes).
	/// CanCollapse: le contrôle se réduit à CollapseWidth quand la souris le quitte et reprend ExpandWidth au survol.
	/// </summary>
	public class CharTabsCtrl : Control
	{
		public class CharTabEventArgs : EventArgs
		{
			private string _Char;

			public CharTabEventArgs(string aChar)
			{
				_Char = aChar;
			}

			public string Char { get { return _Char; } }
		}

		public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
		public event CharTabEventHandler CharTabChanged;

		/// <summary>
		/// Index 0 is "*" (all letters) and 1..26 are A..Z; Char and the collapsed view read their
		/// labels from here.
		/// </summary>
		private static readonly string[] Tabs = { "*", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
		private int _CharTabIndex = 0;
		/// <summary>
		/// -1 means no tab is under the mouse, which is also the value set when the mouse leaves.
		/// </summary>
		private int OverIndex = -1;
		private bool _CanCollapse = false;

		public CharTabsCtrl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		#region Properties
		public int CharTabTopMargin { get; set; } = 5;
		public Color CollapseBackColor { get; set; } = Color.Gray;
		public Color ExpandBackColor { get; set; } = Color.White;
		public int CollapseWidth { get; set; } = 20;
		public int ExpandWidth { get; set; } = 290;
		/// <summary>
		/// Gardés pour le concepteur: la largeur change d'un coup.
		/// </summary>
		public int CollapseSpeed { get; set; } = 5;
		public int ExpandSpeed { get; set; } = 15;
		public Color TabTextColor { get; set; } = Color.Black;
		public Font TabTextFont { get; set; } = new Font("Arial", 7F);
		public Color OverTabTextColor { get; set; } = Color.SteelBlue;
		public Font OverTabTextFont { get; set; } = new Font("Arial", 7F);
		public Color OverTabLineColor { get; set; } = Color.LightSteelBlue;
		public int OverTabColorLineWidth { get; set; } = 1;
		public Color SelectedTabTextColor { get; set; } = Color.Black;
		public Font SelectedTabTextFont { get; set; } = new Font("Arial", 8.25F, FontStyle.Bold);
		public Color SelectedTabLineColor { get; set; } = Color.Gold;
		public int SelectedTabColorLineWidth { get; set; } = 2;

		public bool CanCollapse
		{
			get { return _CanCollapse; }
			// Turning collapse on narrows the control at once; turning it off leaves the current
			// width.
			set { _CanCollapse = value; if (value) Width = CollapseWidth; Invalidate(); }
		}

		/// <summary>
		/// Index de l'onglet choisi (0 = toutes les lettres).
		/// </summary>
		public int CharTabIndex
		{
			get { return _CharTabIndex; }
			set
			{
				// Clamped to 0..26: -5 selects "*" and 40 selects "Z" rather than failing.
				int _Index = Math.Max(0, Math.Min(Tabs.Length - 1, value));
				bool _Changed = _Index != _CharTabIndex;
				_CharTabIndex = _Index;
				Invalidate();
				// The event fires after the field is set, so handlers read the new Char; assigning
				// the current index only repaints.
				if (_Changed && CharTabChanged != null) CharTabChanged(this, new CharTabEventArgs(Char));
			}
		}

		/// <summary>
		/// Lettre choisie, "" quand toutes les lettres sont choisies.
		/// </summary>
		public string Char
		{
			get { return _CharTabIndex == 0 ? "" : Tabs[_CharTabIndex]; }
		}
		#endregion

		private bool IsCollapsed()
		{
			// Collapse is judged by width, so after a mouse enter has widened the control, tabs
			// are drawn and clickable again.
			return CanCollapse && Width <= CollapseWidth;
		}

		private Rectangle TabRect(int aIndex)
		{
			float _Width = (float)Width / Tabs.Length;
			// Edges come from truncated cumulative positions so tabs tile without gaps: Width 290
			// gives about 10.74 per tab, so tab 0 covers 0..9 and tab 1 starts at 10 with width
			// 11. The band above CharTabTopMargin belongs to no tab.
			return new Rectangle((int)(aIndex * _Width), CharTabTopMargin, (int)((aIndex + 1) * _Width) - (int)(aIndex * _Width), Height - CharTabTopMargin);
		}

		private int IndexFromPoint(Point aPoint)
		{
			// Returns the first tab whose rectangle contains the point, or -1 in the top margin
			// band.
			for (int i = 0; i < Tabs.Length; i++) if (TabRect(i).Contains(aPoint)) return i;
			return -1;
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			if (CanCollapse) Width = ExpandWidth;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			OverIndex = -1;
			if (CanCollapse) Width = CollapseWidth;
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// No hover while collapsed; repainting happens only when the hovered tab changes.
			int _Index = IsCollapsed() ? -1 : IndexFromPoint(e.Location);
			if (_Index != OverIndex) { OverIndex = _Index; Invalidate(); }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Only the left button counts, and a click outside every tab (-1) changes nothing.
			// Going through the property raises the event.
			if (IsCollapsed() || e.Button != MouseButtons.Left) return;
			int _Index = IndexFromPoint(e.Location);
			if (_Index != -1) CharTabIndex = _Index;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			if (IsCollapsed())
			{
				using (SolidBrush _Brush = new SolidBrush(CollapseBackColor)) g.FillRectangle(_Brush, ClientRectangle);
				// The collapsed strip shows the selected label ("*" for all) in white, centered on
				// CollapseBackColor.
				GfxLib.Draw.TextRectWithShadow(g, Tabs[_CharTabIndex], SelectedTabTextFont, Color.White, Color.Transparent, 0, ClientRectangle,
					ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.None);
				return;
			}
			// Without CanCollapse nothing is filled here, so the background already painted stays
			// visible.
			if (CanCollapse)
				using (SolidBrush _Brush = new SolidBrush(ExpandBackColor)) g.FillRectangle(_Brush, ClientRectangle);
			for (int i = 0; i < Tabs.Length; i++)
			{
				Rectangle _Rect = TabRect(i);
				bool _Selected = i == _CharTabIndex;
				// The selected tab never takes the hover style. Each underline is a bar at the
				// bottom of the tab rectangle, 2 pixels high for the selected tab and 1 for the
				// hovered one by default.
				bool _Over = i == OverIndex && !_Selected;
				if (_Selected)
					using (SolidBrush _Brush = new SolidBrush(SelectedTabLineColor)) g.FillRectangle(_Brush, _Rect.X, _Rect.Bottom - SelectedTabColorLineWidth, _Rect.Width, SelectedTabColorLineWidth);
				else if (_Over)
					using (SolidBrush _Brush = new SolidBrush(OverTabLineColor)) g.FillRectangle(_Brush, _Rect.X, _Rect.Bottom - OverTabColorLineWidth, _Rect.Width, OverTabColorLineWidth);
				GfxLib.Draw.TextRectWithShadow(g, Tabs[i], _Selected ? SelectedTabTextFont : (_Over ? OverTabTextFont : TabTextFont),
					_Selected ? SelectedTabTextColor : (_Over ? OverTabTextColor : TabTextColor), Color.Transparent, 0, _Rect,
					ContentAlignment.MiddleCenter, TextRenderingHint.ClearTypeGridFit, StringTrimming.None);
			}
		}
	}
}
