/*
 * Keeps the colour, width and visibility of each side of a control's border and paints them as
 * solid strips. Every setter stores its value and then calls Changed, which invalidates the owner
 * so the next paint shows the new setting. Paint draws each side that is visible and has a width
 * above zero, inside the rectangle it is given.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ctrls.Properties
{
	/// <summary>
	/// Bordures d'un contrôle: chaque côté a sa couleur, sa largeur et sa visibilité.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Borders
	{
		/// <summary>
		/// May be null; the setters still store their values but no repaint is requested.
		/// </summary>
		private Control _Owner;
		private Color _TopColor = Color.Gray, _BottomColor = Color.Gray, _LeftColor = Color.Gray, _RightColor = Color.Gray;
		/// <summary>
		/// Every side starts hidden, so Paint draws nothing until a side is made visible.
		/// </summary>
		private bool _TopVisible = false, _BottomVisible = false, _LeftVisible = false, _RightVisible = false;
		private int _TopWidth = 1, _BottomWidth = 1, _LeftWidth = 1, _RightWidth = 1;

		public Borders(Control aOwner)
		{
			_Owner = aOwner;
		}

		public Color TopColor { get { return _TopColor; } set { _TopColor = value; Changed(); } }
		public Color BottomColor { get { return _BottomColor; } set { _BottomColor = value; Changed(); } }
		public Color LeftColor { get { return _LeftColor; } set { _LeftColor = value; Changed(); } }
		public Color RightColor { get { return _RightColor; } set { _RightColor = value; Changed(); } }
		public bool TopVisible { get { return _TopVisible; } set { _TopVisible = value; Changed(); } }
		public bool BottomVisible { get { return _BottomVisible; } set { _BottomVisible = value; Changed(); } }
		public bool LeftVisible { get { return _LeftVisible; } set { _LeftVisible = value; Changed(); } }
		public bool RightVisible { get { return _RightVisible; } set { _RightVisible = value; Changed(); } }
		public int TopWidth { get { return _TopWidth; } set { _TopWidth = value; Changed(); } }
		public int BottomWidth { get { return _BottomWidth; } set { _BottomWidth = value; Changed(); } }
		public int LeftWidth { get { return _LeftWidth; } set { _LeftWidth = value; Changed(); } }
		public int RightWidth { get { return _RightWidth; } set { _RightWidth = value; Changed(); } }

		/// <summary>
		/// A null owner is skipped, so the object also works as a plain value holder.
		/// </summary>
		private void Changed()
		{
			if (_Owner != null) _Owner.Invalidate();
		}

		/// <summary>
		/// Peint les côtés visibles à l'intérieur du rectangle.
		/// </summary>
		public void Paint(Graphics aGraphics, Rectangle aBound)
		{
			// Strips lie inside aBound: with bound (0,0,100,50) and TopWidth 3 the top strip is
			// (0,0,100,3). Sides are filled in the order top, bottom, left, right, so at the
			// corners the left and right colours cover the top and bottom ones.
			if (TopVisible && TopWidth > 0) Fill(aGraphics, TopColor, new Rectangle(aBound.X, aBound.Y, aBound.Width, TopWidth));
			// Starts at Bottom minus the width: with Y 0, Height 50 and BottomWidth 2 it covers
			// rows 48 and 49.
			if (BottomVisible && BottomWidth > 0) Fill(aGraphics, BottomColor, new Rectangle(aBound.X, aBound.Bottom - BottomWidth, aBound.Width, BottomWidth));
			if (LeftVisible && LeftWidth > 0) Fill(aGraphics, LeftColor, new Rectangle(aBound.X, aBound.Y, LeftWidth, aBound.Height));
			if (RightVisible && RightWidth > 0) Fill(aGraphics, RightColor, new Rectangle(aBound.Right - RightWidth, aBound.Y, RightWidth, aBound.Height));
		}

		/// <summary>
		/// Creates one brush per strip and disposes it right after the fill.
		/// </summary>
		private static void Fill(Graphics aGraphics, Color aColor, Rectangle aRect)
		{
			using (SolidBrush _Brush = new SolidBrush(aColor)) aGraphics.FillRectangle(_Brush, aRect);
		}
	}
}
