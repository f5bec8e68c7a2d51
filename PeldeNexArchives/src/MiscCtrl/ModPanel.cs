/*
 * Panel that paints itself in layers, each drawn over the previous one. The optional dialog bar
 * gradient with a silver top line comes first, then the GradientBackground helper, an optional
 * rounded shape, up to twelve shadow images, and the Borders helper last. Twelve of the shadow
 * images are checked one by one, and any left null is skipped. Only the Appearance setter
 * invalidates; the other appearance properties are auto-properties that take effect at the next
 * repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ctrls.Properties;

namespace MiscCtrl
{
	/// <summary>
	/// Panneau: fond dégradé (GradientBackground), barre de dialogue (TopColor vers BottomColor), forme,
	/// images d'ombre sur les bords et bordures.
	/// </summary>
	public class ModPanel : Panel
	{
		/// <summary>
		/// BottomDialogBar turns on the TopColor-to-BottomColor gradient with a silver line along
		/// the top edge.
		/// </summary>
		public enum Appearances
		{
			None,
			BottomDialogBar
		}

		public enum ShapeStyles
		{
			None,
			RoundRect
		}

		private GradientBackground _GradientBackground;
		private Borders _Borders;
		private Appearances _Appearance = Appearances.None;

		public ModPanel()
		{
			// User painting with double buffering avoids flicker when the layered background is
			// redrawn; ResizeRedraw repaints the stretched shadows after a resize.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			_GradientBackground = new GradientBackground(this);
			_Borders = new Borders(this);
		}

		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GradientBackground GradientBackground { get { return _GradientBackground; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders Borders { get { return _Borders; } }

		/// <summary>
		/// The only setter here that repaints immediately.
		/// </summary>
		public Appearances Appearance { get { return _Appearance; } set { _Appearance = value; Invalidate(); } }
		public Color TopColor { get; set; } = Color.White;
		public Color BottomColor { get; set; } = Color.WhiteSmoke;
		/// <summary>
		/// Applied to the Graphics at the start of every paint, so it affects the rounded shape and
		/// lines drawn afterwards.
		/// </summary>
		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
		public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;

		public ShapeStyles ShapeStyle { get; set; } = ShapeStyles.None;
		public Color ShapeBackgroundColor { get; set; } = Color.White;
		public bool ShapeBorder { get; set; } = false;
		public Color ShapeBorderColor { get; set; } = Color.White;
		public int ShapeBorderWidth { get; set; } = 1;

		public Image ShadowTopImage { get; set; }
		public Image ShadowTopLeftImage { get; set; }
		public Image ShadowTopRightImage { get; set; }
		public Image ShadowBottomImage { get; set; }
		public Image ShadowBottomLeftImage { get; set; }
		public Image ShadowBottomRightImage { get; set; }
		public Image ShadowLeftImage { get; set; }
		public Image ShadowLeftTopImage { get; set; }
		public Image ShadowLeftBottomImage { get; set; }
		public Image ShadowRightImage { get; set; }
		public Image ShadowRightTopImage { get; set; }
		public Image ShadowRightBottomImage { get; set; }
		public float ShadowTopIntensity { get; set; }
		public float ShadowBottomIntensity { get; set; }
		public float ShadowLeftIntensity { get; set; }
		public float ShadowRightIntensity { get; set; }

		public bool AutoHide { get; set; } = false;
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode;
			g.CompositingQuality = CompositingQuality;
			Rectangle _Rect = ClientRectangle;
			// Stops before any brush is made, since LinearGradientBrush cannot be built on a
			// zero-width or zero-height rectangle.
			if (_Rect.Width <= 0 || _Rect.Height <= 0) return;

			if (Appearance == Appearances.BottomDialogBar)
			{
				// The vertical gradient covers the whole client area, then a one-pixel silver line
				// is drawn at y=0.
				using (LinearGradientBrush _Brush = new LinearGradientBrush(_Rect, TopColor, BottomColor, LinearGradientMode.Vertical))
					g.FillRectangle(_Brush, _Rect);
				g.DrawLine(Pens.Silver, 0, 0, Width, 0);
			}
			// Painted after the dialog bar, so it lies over the bar.
			GradientBackground.Paint(g, _Rect);

			// The rectangle is one pixel smaller in width and height so the right and bottom edges
			// of the outline stay inside the client area; 8 is the corner value passed to
			// RoundRect.
			if (ShapeStyle == ShapeStyles.RoundRect)
				using (GraphicsPath _Path = GfxLib.Draw.RoundRect(new Rectangle(0, 0, Width - 1, Height - 1), 8, true, true))
				{
					using (SolidBrush _Brush = new SolidBrush(ShapeBackgroundColor)) g.FillPath(_Brush, _Path);
					if (ShapeBorder) using (Pen _Pen = new Pen(ShapeBorderColor, ShapeBorderWidth)) g.DrawPath(_Pen, _Path);
				}

			// Ombres: chaque image est étirée le long de son bord, les coins à leur place.
			if (ShadowTopImage != null) g.DrawImage(ShadowTopImage, 0, 0, Width, ShadowTopImage.Height);
			// Corner images keep their natural size and are drawn after their edge strip, so they
			// sit on top of it.
			if (ShadowTopLeftImage != null) g.DrawImage(ShadowTopLeftImage, 0, 0);
			if (ShadowTopRightImage != null) g.DrawImage(ShadowTopRightImage, Width - ShadowTopRightImage.Width, 0);
			// The image is stretched to the full width and anchored at the bottom; for example
			// Height 100 with a 6 px image draws at y=94.
			if (ShadowBottomImage != null) g.DrawImage(ShadowBottomImage, 0, Height - ShadowBottomImage.Height, Width, ShadowBottomImage.Height);
			if (ShadowBottomLeftImage != null) g.DrawImage(ShadowBottomLeftImage, 0, Height - ShadowBottomLeftImage.Height);
			if (ShadowBottomRightImage != null) g.DrawImage(ShadowBottomRightImage, Width - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height);
			if (ShadowLeftImage != null) g.DrawImage(ShadowLeftImage, 0, 0, ShadowLeftImage.Width, Height);
			if (ShadowLeftTopImage != null) g.DrawImage(ShadowLeftTopImage, 0, 0);
			if (ShadowLeftBottomImage != null) g.DrawImage(ShadowLeftBottomImage, 0, Height - ShadowLeftBottomImage.Height);
			// Anchored at the right edge, keeping the image width and stretched to the full
			// height.
			if (ShadowRightImage != null) g.DrawImage(ShadowRightImage, Width - ShadowRightImage.Width, 0, ShadowRightImage.Width, Height);
			if (ShadowRightTopImage != null) g.DrawImage(ShadowRightTopImage, Width - ShadowRightTopImage.Width, 0);
			if (ShadowRightBottomImage != null) g.DrawImage(ShadowRightBottomImage, Width - ShadowRightBottomImage.Width, Height - ShadowRightBottomImage.Height);

			// Painted last, over the shadows.
			Borders.Paint(g, _Rect);
		}
	}
}
