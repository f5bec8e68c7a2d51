/*
 * Paints an optional linear gradient from Color1 to Color2 behind a control. Every setter
 * invalidates the owner so the change shows on the next paint. Paint adds Margin to the given
 * bounds and fills the resulting rectangle, which is the default widened one pixel on each side.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ctrls.Properties
{
	/// <summary>
	/// Fond dégradé d'un contrôle: de Color1 à Color2, dans le rectangle du contrôle agrandi de Margin.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GradientBackground
	{
		/// <summary>
		/// Members follow the order of LinearGradientMode because Paint converts between them by
		/// numeric value.
		/// </summary>
		public enum Mode
		{
			Horizontal,
			Vertical,
			ForwardDiagonal,
			BackwardDiagonal
		}

		private Control _Owner;
		private Color _Color1 = Color.Blue;
		private Color _Color2 = Color.White;
		private bool _Enabled = false;
		private Mode _GradientMode = Mode.Horizontal;
		/// <summary>
		/// X and Y shift the origin and Width and Height grow the size: bound (0,0,100,40) becomes
		/// (-1,-1,102,42).
		/// </summary>
		private Rectangle _Margin = new Rectangle(-1, -1, 2, 2);

		public GradientBackground(Control aOwner)
		{
			_Owner = aOwner;
		}

		public Color Color1 { get { return _Color1; } set { _Color1 = value; Changed(); } }
		public Color Color2 { get { return _Color2; } set { _Color2 = value; Changed(); } }
		public bool Enabled { get { return _Enabled; } set { _Enabled = value; Changed(); } }
		public Mode GradientMode { get { return _GradientMode; } set { _GradientMode = value; Changed(); } }
		public Rectangle Margin { get { return _Margin; } set { _Margin = value; Changed(); } }

		private void Changed()
		{
			if (_Owner != null) _Owner.Invalidate();
		}

		/// <summary>
		/// Peint le dégradé quand il est actif.
		/// </summary>
		public void Paint(Graphics aGraphics, Rectangle aBound)
		{
			if (!Enabled) return;
			Rectangle _Rect = new Rectangle(aBound.X + Margin.X, aBound.Y + Margin.Y, aBound.Width + Margin.Width, aBound.Height + Margin.Height);
			// A rectangle with no area is skipped, so no brush is built for it.
			if (_Rect.Width <= 0 || _Rect.Height <= 0) return;
			using (LinearGradientBrush _Brush = new LinearGradientBrush(_Rect, Color1, Color2, (LinearGradientMode)GradientMode))
				aGraphics.FillRectangle(_Brush, _Rect);
		}
	}
}
