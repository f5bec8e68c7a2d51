/*
 * A button drawn entirely in OnPaint over the BaseBtn base. The background gradients, inner
 * border, hover glow and outer border all follow one rounded path from GfxLib.Draw.RoundRect. Then
 * the image and text are laid out by GfxLib.Draw.ImageText, with an optional sub-text strip under
 * them. Hover, press, checked and blink state come from inherited members (IsOver, IsPressed,
 * Checked, BlinkOn, BlinkTimer). The properties here only pick colours and layout, while
 * ImageBlink and TextBlink start or stop the blinking.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
	/// <summary>
	/// Bouton "verre": fond en deux dégradés (haut / bas) sur coins arrondis, bordure, lueur au survol,
	/// image et texte (plus un sous-texte). Clic comme un bouton.
	/// </summary>
	public class GlassBtn : MiscCtrl.BaseBtn
	{
		public enum Appearances
		{
			Origin,
			WebFlat
		}

		private bool _ImageBlink = false;
		private bool _TextBlink = false;

		public GlassBtn()
		{
			// A new button starts checked, so UnChekedImage shows only once Checked is cleared.
			Checked = true;
		}

		#region Properties
		public TAlignment Alignment { get; set; } = TAlignment.MiddleCenter;
		public Appearances Appearance { get; set; } = Appearances.Origin;
		public TStyle Style { get; set; } = TStyle.Vista;
		public TOrientation Orientation { get; set; } = TOrientation.Horizontal;
		public TOverRendering OverRendering { get; set; } = TOverRendering.DrawAll;
		public TDefaultRendering DefaultRendering { get; set; } = TDefaultRendering.DrawAll;
		public Color TopColor1 { get; set; } = Color.WhiteSmoke;
		public Color TopColor2 { get; set; } = Color.LightGray;
		public Color BottomColor1 { get; set; } = Color.Silver;
		public Color BottomColor2 { get; set; } = Color.Gainsboro;
		public bool TopRound { get; set; } = true;
		public bool BottomRound { get; set; } = true;
		/// <summary>
		/// Passed to RoundRect as the corner radius.
		/// </summary>
		public int CornerAngle { get; set; } = 8;
		public Color BorderOuterColor1 { get; set; } = Color.White;
		public Color BorderOuterColor2 { get; set; } = Color.Silver;
		public int BorderOuterWidth { get; set; } = 1;
		public Color BorderInnerColor1 { get; set; } = Color.FromArgb(100, 255, 255, 255);
		public Color BorderInnerColor2 { get; set; } = Color.FromArgb(100, 255, 255, 255);
		/// <summary>
		/// At 0 no inner border is drawn.
		/// </summary>
		public int BorderInnerWidth { get; set; } = 0;
		public int BorderMargin { get; set; } = 0;
		public Color GlowColor { get; set; } = Color.AliceBlue;
		public Image DisableImage { get; set; } = null;
		public Image UnChekedImage { get; set; } = null;
		public int Image2TextSpacing { get; set; } = 2;
		public int ImageBlinkInterval { get; set; } = 700;
		public int TextBlinkInterval { get; set; } = 700;
		public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 0;
		public string SubText { get; set; } = "";
		public Color SubTextColor { get; set; } = Color.Black;
		public Font SubTextFont { get; set; } = new Font("Arial", 10F);
		public Color SubTextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int SubTextShadowDepth { get; set; } = 0;
		public int Text2SubTextSpacing { get; set; } = 0;
		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
		public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;

		public bool ImageBlink
		{
			get { return _ImageBlink; }
			set { _ImageBlink = value; SetBlinkTimer(); }
		}

		public bool TextBlink
		{
			get { return _TextBlink; }
			set { _TextBlink = value; SetBlinkTimer(); }
		}
		#endregion

		private void SetBlinkTimer()
		{
			// One timer serves both kinds of blinking: when ImageBlink is on its interval wins,
			// even if TextBlink is on too.
			BlinkTimer.Interval = ImageBlink ? ImageBlinkInterval : TextBlinkInterval;
			SetBlink(ImageBlink || TextBlink);
		}

		#region Paint
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode;
			g.CompositingQuality = CompositingQuality;

			// Width-1 and Height-1 keep the right and bottom border lines inside the control. A
			// control one pixel wide or high paints nothing more than the base.
			Rectangle _Rect = new Rectangle(0, 0, Width - 1, Height - 1);
			if (_Rect.Width <= 0 || _Rect.Height <= 0) return;
			bool _Over = IsOver && Enabled;
			// The background is drawn for Origin; for WebFlat only with DrawAll default rendering,
			// when hovered with DrawAll over-rendering, or while pressed.
			bool _DrawBack = Appearance == Appearances.Origin || DefaultRendering == TDefaultRendering.DrawAll
				|| (_Over && OverRendering == TOverRendering.DrawAll) || IsPressed;

			using (GraphicsPath _Path = GfxLib.Draw.RoundRect(_Rect, CornerAngle, TopRound, BottomRound))
			{
				if (_DrawBack)
				{
					Rectangle _Half1, _Half2;
					if (Orientation == TOrientation.Horizontal)
					{
						// An odd height gives the extra pixel to the bottom half; the vertical
						// case does the same with the width.
						_Half1 = new Rectangle(0, 0, Width, Height / 2);
						_Half2 = new Rectangle(0, Height / 2, Width, Height - Height / 2);
					}
					else
					{
						_Half1 = new Rectangle(0, 0, Width / 2, Height);
						_Half2 = new Rectangle(Width / 2, 0, Width - Width / 2, Height);
					}
					LinearGradientMode _Mode = Orientation == TOrientation.Horizontal ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
					// The clip is saved and restored, so only the gradients are cut to the rounded
					// path.
					Region _OldClip = g.Clip;
					g.SetClip(_Path, CombineMode.Intersect);
					// Pressing swaps the top and bottom colour pairs, so the button looks pushed
					// in.
					using (LinearGradientBrush _Top = new LinearGradientBrush(_Half1, IsPressed ? BottomColor1 : TopColor1, IsPressed ? BottomColor2 : TopColor2, _Mode))
						g.FillRectangle(_Top, _Half1);
					using (LinearGradientBrush _Bottom = new LinearGradientBrush(_Half2, IsPressed ? TopColor1 : BottomColor1, IsPressed ? TopColor2 : BottomColor2, _Mode))
						g.FillRectangle(_Bottom, _Half2);
					g.Clip = _OldClip;

					if (BorderInnerWidth > 0)
					{
						// The inner border is inset by the outer width and keeps the same rounded
						// corners.
						Rectangle _Inner = Rectangle.Inflate(_Rect, -BorderOuterWidth, -BorderOuterWidth);
						if (_Inner.Width > 0 && _Inner.Height > 0)
							using (GraphicsPath _InnerPath = GfxLib.Draw.RoundRect(_Inner, CornerAngle, TopRound, BottomRound))
							using (LinearGradientBrush _InnerBrush = new LinearGradientBrush(_Rect, BorderInnerColor1, BorderInnerColor2, LinearGradientMode.Vertical))
							using (Pen _InnerPen = new Pen(_InnerBrush, BorderInnerWidth))
								g.DrawPath(_InnerPen, _InnerPath);
					}
				}

				if (_Over)
					using (SolidBrush _Glow = new SolidBrush(Color.FromArgb(120, GlowColor)))
						g.FillPath(_Glow, _Path);

				// With BorderImageText default rendering the outer border is drawn even when no
				// background is.
				if (BorderOuterWidth > 0 && (_DrawBack || _Over || DefaultRendering == TDefaultRendering.BorderImageText))
					using (LinearGradientBrush _BorderBrush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), BorderOuterColor1, BorderOuterColor2, LinearGradientMode.Vertical))
					using (Pen _BorderPen = new Pen(_BorderBrush, BorderOuterWidth))
						g.DrawPath(_BorderPen, _Path);
			}

			// Contenu
			Image _ContentImage = (!Checked && UnChekedImage != null) ? UnChekedImage : Image;
			// An image made by CreateDisabledImage is new and is disposed at the end of the paint;
			// a supplied DisableImage is not.
			bool _DisposeImage = false;
			if (!Enabled && _ContentImage != null)
			{
				if (DisableImage != null) _ContentImage = DisableImage;
				else { _ContentImage = ToolStripRenderer.CreateDisabledImage(_ContentImage); _DisposeImage = true; }
			}
			// Content goes inside Padding; the sub-text height is then taken from the bottom.
			Rectangle _Bound = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			int _SubTextHeight = 0;
			if (!string.IsNullOrEmpty(SubText))
			{
				// The sub-text height includes the spacing above it.
				_SubTextHeight = (int)Math.Ceiling(g.MeasureString(SubText, SubTextFont).Height) + Text2SubTextSpacing;
				_Bound.Height -= _SubTextHeight;
			}
			// Maps the Alignment index to a ContentAlignment flag: column = index mod 3, row =
			// index div 3, flag = 1 << (column + 4·row). Index 4 gives 1 << 5 = 32, which is
			// MiddleCenter.
			ContentAlignment _Alignment = (ContentAlignment)(1 << ((int)Alignment % 3 + 4 * ((int)Alignment / 3)));
			GfxLib.Draw.ImageText(g, _Bound, _ContentImage, Size.Empty, Text, Font, Enabled ? ForeColor : SystemColors.GrayText,
				TextShadowColor, TextShadowDepth, TextImageRelation, _Alignment, Image2TextSpacing, TextRendering, StringTrimming.EllipsisCharacter,
				!(ImageBlink && !BlinkOn), !(TextBlink && !BlinkOn));
			if (_SubTextHeight > 0)
				GfxLib.Draw.TextRectWithShadow(g, SubText, SubTextFont, Enabled ? SubTextColor : SystemColors.GrayText, SubTextShadowColor, SubTextShadowDepth,
					new Rectangle(_Bound.X, _Bound.Bottom + Text2SubTextSpacing, _Bound.Width, _SubTextHeight - Text2SubTextSpacing), _Alignment, TextRendering, StringTrimming.EllipsisCharacter);
			if (_DisposeImage) _ContentImage.Dispose();
		}
		#endregion
	}
}
