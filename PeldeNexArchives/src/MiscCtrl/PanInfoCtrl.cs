/*
 * Information panel that keeps ShadowSize pixels free at the right and bottom for shadow images,
 * then paints the rest. That remaining rectangle is filled with PanelColor, or with a gradient
 * when PanelColor is Color.Empty, and gets a border unless BorderColor is Color.Empty. The image
 * is then drawn at ImageRect and the text inset by TextMarginRect. Only a Text change repaints on
 * its own; other properties take effect at the next paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Panneau d'information: fond (PanelColor ou dégradé), bordure, image et texte, et une ombre
	/// (images ShadowRight / ShadowDown et coins) sur ShadowSize pixels à droite et en bas.
	/// </summary>
	public class PanInfoCtrl : Control
	{
		public PanInfoCtrl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		public Color PanelColor { get; set; } = Color.Empty;
		public Color BorderColor { get; set; } = Color.Empty;
		public Color GradientBackGoundColor1 { get; set; } = Color.FloralWhite;
		public Color GradientBackGoundColor2 { get; set; } = Color.WhiteSmoke;
		public LinearGradientMode GradientBackGoundMode { get; set; } = LinearGradientMode.Vertical;
		public Image Image { get; set; }
		/// <summary>
		/// Absolute client coordinates, independent of the text margins; the default text left
		/// margin of 70 starts past the default image, which ends at 5+48=53.
		/// </summary>
		public Rectangle ImageRect { get; set; } = new Rectangle(5, 5, 48, 48);
		/// <summary>
		/// Marges du texte: X gauche, Y haut, Width droite, Height bas.
		/// </summary>
		public Rectangle TextMarginRect { get; set; } = new Rectangle(70, 10, 5, 5);
		public ContentAlignment TextAlignment { get; set; } = ContentAlignment.TopLeft;
		public Color TextColor { get; set; } = Color.Black;
		public Font TextFont { get; set; } = new Font("Arial", 12F, FontStyle.Italic);
		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color TextShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 1;
		public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
		public Image ShadowDown { get; set; }
		public Image ShadowDownLeft { get; set; }
		public Image ShadowDownRight { get; set; }
		public Image ShadowRight { get; set; }
		public Image ShadowTopRight { get; set; }
		public int ShadowSize { get; set; } = 5;
		/// <summary>
		/// Offset of the shadow from the panel's top-right and bottom-left corners, so the shadow
		/// appears shifted.
		/// </summary>
		public int ShadowMargin { get; set; } = 2;

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// Example: a 200x100 control with ShadowSize 5 gives a 195x95 panel, and the shadows
			// occupy x 195 to 200 and y 95 to 100.
			Rectangle _Panel = new Rectangle(0, 0, Width - ShadowSize, Height - ShadowSize);
			if (_Panel.Width <= 0 || _Panel.Height <= 0) return;

			// Ombre à droite et en bas, décalée de ShadowMargin
			if (ShadowRight != null) g.DrawImage(ShadowRight, _Panel.Right, ShadowMargin + ShadowSize, ShadowSize, _Panel.Height - ShadowMargin - ShadowSize);
			// With ShadowMargin 2 and ShadowSize 5 the corner spans y 2 to 7, and the right strip
			// starts at 7 with height 95-7=88, ending where ShadowDownRight begins.
			if (ShadowTopRight != null) g.DrawImage(ShadowTopRight, _Panel.Right, ShadowMargin, ShadowSize, ShadowSize);
			// Bottom strip, laid out like the right strip: it starts after the offset corner and
			// ends where ShadowDownRight begins.
			if (ShadowDown != null) g.DrawImage(ShadowDown, ShadowMargin + ShadowSize, _Panel.Bottom, _Panel.Width - ShadowMargin - ShadowSize, ShadowSize);
			if (ShadowDownLeft != null) g.DrawImage(ShadowDownLeft, ShadowMargin, _Panel.Bottom, ShadowSize, ShadowSize);
			if (ShadowDownRight != null) g.DrawImage(ShadowDownRight, _Panel.Right, _Panel.Bottom, ShadowSize, ShadowSize);

			// Shadows are drawn before the panel fill, so the fill never covers them because they
			// lie outside the panel rectangle.
			if (PanelColor != Color.Empty)
				using (SolidBrush _Brush = new SolidBrush(PanelColor)) g.FillRectangle(_Brush, _Panel);
			else
				using (LinearGradientBrush _Brush = new LinearGradientBrush(_Panel, GradientBackGoundColor1, GradientBackGoundColor2, GradientBackGoundMode))
					g.FillRectangle(_Brush, _Panel);
			// The width and height are reduced by one so the right and bottom border pixels fall
			// inside the panel.
			if (BorderColor != Color.Empty)
				using (Pen _Pen = new Pen(BorderColor)) g.DrawRectangle(_Pen, _Panel.X, _Panel.Y, _Panel.Width - 1, _Panel.Height - 1);

			if (Image != null) g.DrawImage(Image, ImageRect);
			// Example: a 195x95 panel with margins 70, 10, 5 and 5 gives a text rectangle of
			// (70,10,120,80).
			Rectangle _TextRect = new Rectangle(TextMarginRect.X, TextMarginRect.Y, _Panel.Width - TextMarginRect.X - TextMarginRect.Width, _Panel.Height - TextMarginRect.Y - TextMarginRect.Height);
			GfxLib.Draw.TextRectWithShadow(g, Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, _TextRect, TextAlignment, TextRendering, TextTrimming);
		}
	}
}
