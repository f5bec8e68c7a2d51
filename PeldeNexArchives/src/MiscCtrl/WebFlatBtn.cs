/*
 * Paints a flat button whose background, image, text font and colour, offsets and borders are
 * chosen per state: pressed wins over hover, and a disabled button uses neither. An unset hover or
 * click background, image or font (Color.Empty or null) falls back to the normal one. The image is
 * first rendered on an offscreen layer, then drawn with an opacity offset and optional greying.
 * The text is drawn directly afterwards, then Text2, and the current state's borders last. The
 * BlinkImage and BlinkText setters pass SetBlink whether either blink is on, and the blink phase
 * comes from the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

namespace MiscCtrl
{
	/// <summary>
	/// Bouton plat: fond, bordures, image, police et couleur du texte propres à chaque état
	/// (repos, survol, clic, désactivé), un second texte (Text2) et le clignotement de l'image ou du texte.
	/// </summary>
	public class WebFlatBtn : BaseBtn
	{
		private bool _BlinkImage = false;
		private bool _BlinkText = false;
		/// <summary>
		/// One border set per state; only the set for the current state (pressed, hover or normal)
		/// is painted.
		/// </summary>
		private Borders _Borders, _OverBorders, _ClickBorders;

		public WebFlatBtn()
		{
			_Borders = new Borders(this);
			_OverBorders = new Borders(this);
			_ClickBorders = new Borders(this);
		}

		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders Borders { get { return _Borders; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders OverBorders { get { return _OverBorders; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders ClickBorders { get { return _ClickBorders; } }

		public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
		public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
		public int Image2TextSpacing { get; set; } = 0;

		public Point ImageLocation { get; set; } = new Point(0, 0);
		/// <summary>
		/// -1,-1 (or any side not above zero) means the image is drawn at its own size.
		/// </summary>
		public Size ImageSize { get; set; } = new Size(-1, -1);
		public int ImageOpacity { get; set; } = 100;
		public Point TextLocation { get; set; } = new Point(0, 0);

		/// <summary>
		/// Color.Empty keeps the normal BackColor on hover; ClickBackColor works the same way when
		/// pressed.
		/// </summary>
		public Color OverBackColor { get; set; } = Color.Empty;
		public Image OverImage { get; set; } = null;
		public Point OverImageLocation { get; set; } = new Point(0, 0);
		public Size OverImageSize { get; set; } = new Size(-1, -1);
		public int OverImageOpacity { get; set; } = 100;
		public Color OverTextColor { get; set; } = Color.Black;
		/// <summary>
		/// Null falls back to the control's Font; ClickTextFont works the same way.
		/// </summary>
		public Font OverTextFont { get; set; } = null;
		public Point OverTextLocation { get; set; } = new Point(0, 0);

		public Color ClickBackColor { get; set; } = Color.Empty;
		public Image ClickImage { get; set; } = null;
		public Point ClickImageLocation { get; set; } = new Point(0, 0);
		public Size ClickImageSize { get; set; } = new Size(-1, -1);
		public int ClickImageOpacity { get; set; } = 100;
		public Color ClickTextColor { get; set; } = Color.Black;
		public Font ClickTextFont { get; set; } = null;
		public Point ClickTextLocation { get; set; } = new Point(0, 0);

		public Color DisabledBackColor { get; set; } = Color.Silver;
		/// <summary>
		/// Opacité retirée (sur 255) à l'image grisée du bouton désactivé.
		/// </summary>
		public int DisabledImageGrayScale { get; set; } = -100;
		/// <summary>
		/// Opacité (0 à 100) du texte du bouton désactivé.
		/// </summary>
		public int DisabledTextOpacity { get; set; } = 100;

		public string Text2 { get; set; } = "";
		public ContentAlignment Text2Alignment { get; set; } = ContentAlignment.MiddleLeft;
		public Rectangle Text2Bound { get; set; } = new Rectangle(4, 0, 100, 30);
		public Color Text2Color { get; set; } = Color.SteelBlue;
		public Font Text2Font { get; set; } = new Font("Arial", 10F);
		public TextRenderingHint Text2Rendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color Text2ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int Text2ShadowDepth { get; set; } = 0;

		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 0;
		public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;
		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
		public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;

		public int BlinkInterval { get { return BlinkTimer.Interval; } set { BlinkTimer.Interval = value; } }
		/// <summary>
		/// Pendant le clignotement de l'image, la phase éteinte cache l'image (sinon elle est grisée).
		/// </summary>
		public bool BlinkHideImage { get; set; } = true;

		/// <summary>
		/// Fait clignoter l'image (par exemple pour inviter à relancer une recherche).
		/// </summary>
		public bool BlinkImage
		{
			get { return _BlinkImage; }
			// SetBlink always gets the combined flag, so clearing BlinkImage while BlinkText is
			// set still passes true.
			set { _BlinkImage = value; SetBlink(BlinkImage || BlinkText); }
		}

		public bool BlinkText
		{
			get { return _BlinkText; }
			set { _BlinkText = value; SetBlink(BlinkImage || BlinkText); }
		}
		#endregion

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			Color _Back = BackColor;
			// The disabled colour comes first, then pressed, then hover; an Empty pressed or hover
			// colour leaves BackColor.
			if (!Enabled) _Back = DisabledBackColor;
			else if (IsPressed && ClickBackColor != Color.Empty) _Back = ClickBackColor;
			else if (IsOver && OverBackColor != Color.Empty) _Back = OverBackColor;
			// Fills only when the chosen colour differs from BackColor, leaving the normal case to
			// the base call.
			if (_Back != BackColor)
				using (SolidBrush _Brush = new SolidBrush(_Back)) e.Graphics.FillRectangle(_Brush, ClientRectangle);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode;
			g.CompositingQuality = CompositingQuality;
			g.InterpolationMode = InterpolationMode;

			// Pressed takes priority over hover, and a disabled button counts as neither, so it
			// uses the normal image, offsets and ForeColor.
			bool _Pressed = IsPressed && Enabled;
			bool _Over = IsOver && Enabled && !_Pressed;
			Image _Image = _Pressed && ClickImage != null ? ClickImage : (_Over && OverImage != null ? OverImage : Image);
			Point _ImageLocation = _Pressed ? ClickImageLocation : (_Over ? OverImageLocation : ImageLocation);
			Size _ImageSize = _Pressed ? ClickImageSize : (_Over ? OverImageSize : ImageSize);
			int _Opacity = _Pressed ? ClickImageOpacity : (_Over ? OverImageOpacity : ImageOpacity);
			Font _Font = (_Pressed ? ClickTextFont : (_Over ? OverTextFont : null)) ?? Font;
			Color _Color = _Pressed ? ClickTextColor : (_Over ? OverTextColor : ForeColor);
			Point _TextLocation = _Pressed ? ClickTextLocation : (_Over ? OverTextLocation : TextLocation);
			// Disabled text alpha on 0-255: DisabledTextOpacity 100 gives 255, and 40 gives
			// 10200/100 = 102; the colour keeps its RGB.
			if (!Enabled) _Color = Color.FromArgb(DisabledTextOpacity * 255 / 100, _Color);

			// In the off phase of an image blink, BlinkHideImage chooses between hiding and
			// greying the image; a disabled button is always greyed.
			bool _ShowImage = !(BlinkImage && !BlinkOn && BlinkHideImage);
			bool _GreyImage = !Enabled || (BlinkImage && !BlinkOn && !BlinkHideImage);

			// Image puis texte, placés ensemble selon Alignment et TextImageRelation; chacun décalé de sa position propre.
			Rectangle _Bound = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
			if (_Image != null && _ShowImage)
			{
				Rectangle _ImageBound = _Bound;
				_ImageBound.Offset(_ImageLocation);
				// Only a size with both sides above zero overrides the image's own size.
				Size _Size = (_ImageSize.Width > 0 && _ImageSize.Height > 0) ? _ImageSize : _Image.Size;
				// The layer has the size of the control, at least 1x1 because a zero-size Bitmap
				// throws. It is drawn back over the whole client area with the combined alpha.
				using (Bitmap _Layer = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
				{
					using (Graphics _LayerGraphics = Graphics.FromImage(_Layer))
						GfxLib.Draw.ImageText(_LayerGraphics, _ImageBound, _Image, _Size, Text, _Font, _Color, TextShadowColor, TextShadowDepth,
							TextImageRelation, Alignment, Image2TextSpacing, TextRendering, StringTrimming.EllipsisCharacter, true, false);
					// Alpha offset: ImageOpacity 100 gives 0, and greying adds
					// DisabledImageGrayScale, so a disabled button with default values gets -100.
					GfxLib.Draw.Image(g, _Layer, new Rectangle(0, 0, _Layer.Width, _Layer.Height),
						(_Opacity - 100) * 255 / 100 + (_GreyImage ? DisabledImageGrayScale : 0), _GreyImage, 0, 0);
				}
			}
			Rectangle _TextBound = _Bound;
			_TextBound.Offset(_TextLocation);
			// The text is skipped in the off phase of a text blink. Here an unset ImageSize passes
			// Size.Empty rather than the image's own size.
			if (!(BlinkText && !BlinkOn))
				GfxLib.Draw.ImageText(g, _TextBound, _Image, (_ImageSize.Width > 0 && _ImageSize.Height > 0) ? _ImageSize : Size.Empty, Text, _Font, _Color,
					TextShadowColor, TextShadowDepth, TextImageRelation, Alignment, Image2TextSpacing, TextRendering, StringTrimming.EllipsisCharacter, false, true);

			// Text2 uses its own fixed Text2Bound, not Padding or the text offsets, and turns
			// GrayText when the button is disabled.
			if (!string.IsNullOrEmpty(Text2))
				GfxLib.Draw.TextRectWithShadow(g, Text2, Text2Font, Enabled ? Text2Color : SystemColors.GrayText, Text2ShadowColor, Text2ShadowDepth,
					Text2Bound, Text2Alignment, Text2Rendering, StringTrimming.EllipsisCharacter);

			(_Pressed ? ClickBorders : (_Over ? OverBorders : Borders)).Paint(g, ClientRectangle);
		}
	}
}
