/*
 * Draws a two-pixel relief line: a line in ColorLeftTop, then an adjacent line in
 * ColorRightBottom, vertical or horizontal according to Orientation. Each property with a backing
 * field calls Invalidate when assigned, so the change shows at once. SmoothingMode and
 * CompositingQuality only take effect at the next repaint. OnPaint places the first line from
 * Alignment and the margins, and draws the second one pixel further right or down.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlassCtrl
{
	/// <summary>
	/// Trait de séparation en relief: un trait ColorLeftTop suivi d'un trait ColorRightBottom.
	/// </summary>
	public class GlassSeparator : Control
	{
		public enum Alignments
		{
			Left,
			Center,
			Right
		}

		/// <summary>
		/// For a horizontal line, Left means the top edge and Right the bottom edge (see OnPaint).
		/// </summary>
		private Alignments _Alignment = Alignments.Center;
		private TOrientation _Orientation = TOrientation.Vertical;
		/// <summary>
		/// Both defaults have alpha 50: a translucent black shadow followed by a translucent white
		/// highlight.
		/// </summary>
		private Color _ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
		private Color _ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
		private int _LeftMargin = 1, _TopMargin = 1, _RightMargin = 1, _BottomMargin = 1;

		public GlassSeparator()
		{
			// ResizeRedraw repaints on every size change, so the centered position is recomputed.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		public Alignments Alignment { get { return _Alignment; } set { _Alignment = value; Invalidate(); } }
		public TOrientation Orientation { get { return _Orientation; } set { _Orientation = value; Invalidate(); } }
		public Color ColorLeftTop { get { return _ColorLeftTop; } set { _ColorLeftTop = value; Invalidate(); } }
		public Color ColorRightBottom { get { return _ColorRightBottom; } set { _ColorRightBottom = value; Invalidate(); } }
		public int LeftMargin { get { return _LeftMargin; } set { _LeftMargin = value; Invalidate(); } }
		public int TopMargin { get { return _TopMargin; } set { _TopMargin = value; Invalidate(); } }
		public int RightMargin { get { return _RightMargin; } set { _RightMargin = value; Invalidate(); } }
		public int BottomMargin { get { return _BottomMargin; } set { _BottomMargin = value; Invalidate(); } }
		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
		public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = this.SmoothingMode;
			e.Graphics.CompositingQuality = CompositingQuality;
			using (Pen _Pen1 = new Pen(ColorLeftTop), _Pen2 = new Pen(ColorRightBottom))
			{
				if (Orientation == TOrientation.Vertical)
				{
					// Right keeps both columns inside the margin: Width 20 and RightMargin 1 give
					// X 17, so the lines fall on 17 and 18 and column 19 stays free. Center with
					// Width 20 gives lines at 9 and 10.
					int _X = Alignment == Alignments.Left ? LeftMargin : (Alignment == Alignments.Right ? Width - RightMargin - 2 : Width / 2 - 1);
					// Height - BottomMargin - 1 is the last row inside the bottom margin, since
					// rows run from 0 to Height - 1.
					e.Graphics.DrawLine(_Pen1, _X, TopMargin, _X, Height - BottomMargin - 1);
					e.Graphics.DrawLine(_Pen2, _X + 1, TopMargin, _X + 1, Height - BottomMargin - 1);
				}
				else
				{
					// Same rule on the other axis: Left uses TopMargin, Right puts the pair just
					// above BottomMargin, and Center with Height 10 gives rows 4 and 5.
					int _Y = Alignment == Alignments.Left ? TopMargin : (Alignment == Alignments.Right ? Height - BottomMargin - 2 : Height / 2 - 1);
					e.Graphics.DrawLine(_Pen1, LeftMargin, _Y, Width - RightMargin - 1, _Y);
					e.Graphics.DrawLine(_Pen2, LeftMargin, _Y + 1, Width - RightMargin - 1, _Y + 1);
				}
			}
		}
	}
}
