/*
 * Draws buttons by hand: BaseBtn tracks hover and left-button press, shows a tooltip chosen by
 * Checked, runs a blink timer and repaints on each state change. ImageBtn adds per-state image
 * settings, a second image, a text with an optional round badge, and separate blink timers for
 * that image and that text. Every state setter and timer tick calls Invalidate, and OnPaint reads
 * the flags to pick what to draw. In ImageBtn's paint, disabled wins over pressed, pressed over
 * hover, and hover over rest, while Checked only swaps the base image. Dispose frees the timers
 * and the tooltip the buttons own.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Base commune des boutons dessinés (ImageBtn, WebFlatBtn, GlassCtrl.GlassBtn): survol et appui de la souris,
	/// bulle d'aide selon Checked, minuterie de clignotement, image, et nouveau dessin à chaque changement d'état.
	/// </summary>
	public class BaseBtn : Control
	{
		/// <summary>
		/// Hover and press flags, set by the mouse overrides below and read by subclasses while
		/// painting.
		/// </summary>
		protected bool IsOver = false;
		protected bool IsPressed = false;
		/// <summary>
		/// Flipped on each BlinkTimer tick; SetBlink resets it to true, so blinking always starts
		/// in the visible phase.
		/// </summary>
		protected bool BlinkOn = true;
		protected Timer BlinkTimer = new Timer();
		/// <summary>
		/// Created only on the first hover that has a non-empty tip, and freed in Dispose.
		/// </summary>
		private ToolTip ToolTipCtrl = null;
		private Image _Image = null;
		private bool _Checked = false;

		public BaseBtn()
		{
			// UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw
			// everything without flicker; ResizeRedraw repaints on resize, and a transparent
			// BackColor is allowed.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			// Default blink period of 700 ms; ImageBtn exposes it as ImageBlinkInterval.
			BlinkTimer.Interval = 700;
			BlinkTimer.Tick += delegate { BlinkOn = !BlinkOn; Invalidate(); };
		}

		#region Properties
		public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }
		public string CheckedToolTip { get; set; } = "";
		public string UnCheckedToolTip { get; set; } = "";

		public bool Checked
		{
			get { return _Checked; }
			set { _Checked = value; Invalidate(); }
		}
		#endregion

		/// <summary>
		/// Starts or stops blinking and redraws at once, always from the visible phase.
		/// </summary>
		protected void SetBlink(bool aEnabled)
		{
			BlinkOn = true;
			BlinkTimer.Enabled = aEnabled;
			Invalidate();
		}

		#region Mouse
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			IsOver = true;
			// The tip text is chosen when the pointer enters, so a change to Checked during a
			// hover shows on the next entry.
			string _Tip = Checked ? CheckedToolTip : UnCheckedToolTip;
			if (!string.IsNullOrEmpty(_Tip))
			{
				if (ToolTipCtrl == null) ToolTipCtrl = new ToolTip();
				ToolTipCtrl.SetToolTip(this, _Tip);
			}
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			IsOver = false;
			// Leaving also clears the press, so dragging out of the button shows the pressed look
			// no more.
			IsPressed = false;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Only the left button shows the pressed state; a release of any button clears it.
			if (e.Button == MouseButtons.Left) { IsPressed = true; Invalidate(); }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			IsPressed = false;
			Invalidate();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Invalidate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				BlinkTimer.Dispose();
				if (ToolTipCtrl != null) ToolTipCtrl.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Bouton image: une image par état (repos, survol, appui, coché), chacune avec sa position, sa taille,
	/// son opacité, son gris et son ombre; une seconde image, un texte (avec pastille) et le clignotement.
	/// </summary>
	public class ImageBtn : BaseBtn
	{
		/// <summary>
		/// Separate timers let the second image and the text blink independently of the main image;
		/// all three default to 700 ms.
		/// </summary>
		private Timer SecondImageBlinkTimer = new Timer();
		private Timer TextBlinkTimer = new Timer();
		private bool SecondBlinkOn = true;
		private bool TextBlinkOn = true;

		public ImageBtn()
		{
			SecondImageBlinkTimer.Interval = TextBlinkTimer.Interval = 700;
			SecondImageBlinkTimer.Tick += delegate { SecondBlinkOn = !SecondBlinkOn; Invalidate(); };
			TextBlinkTimer.Tick += delegate { TextBlinkOn = !TextBlinkOn; Invalidate(); };
		}

		#region Properties
		public Point ImageLocation { get; set; } = new Point(0, 0);
		/// <summary>
		/// A size of -1 or 0 in either dimension means the image is drawn at its own size (see
		/// ImageRect).
		/// </summary>
		public Size ImageSize { get; set; } = new Size(-1, -1);
		public int ImageAlpha { get; set; } = 0;
		public bool ImageGrey { get; set; } = false;
		public int ImageGreyAlpha { get; set; } = -80;
		public int ImageShadowAlpha { get; set; } = -150;
		public int ImageShadowWidth { get; set; } = 0;
		public int DisableImageAlpha { get; set; } = -100;
		public bool StretchImage { get; set; } = false;

		public Image OverImage { get; set; } = null;
		public Point OverImageLocation { get; set; } = new Point(0, 0);
		public Size OverImageSize { get; set; } = new Size(-1, -1);
		public int OverImageAlpha { get; set; } = 0;
		public bool OverImageGrey { get; set; } = false;
		public int OverImageGreyAlpha { get; set; } = -80;
		public int OverImageShadowAlpha { get; set; } = -150;
		public int OverImageShadowWidth { get; set; } = 0;

		public Image PressImage { get; set; } = null;
		public Point PressImageLocation { get; set; } = new Point(0, 0);
		public Size PressImageSize { get; set; } = new Size(-1, -1);
		public int PressImageAlpha { get; set; } = 0;
		public bool PressImageGrey { get; set; } = false;
		public int PressImageGreyAlpha { get; set; } = -80;
		public int PressImageShadowAlpha { get; set; } = -150;
		public int PressImageShadowWidth { get; set; } = 0;

		public Image CheckedImage { get; set; } = null;

		/// <summary>
		/// Image montrée à la place de Image pendant la phase "éteinte" du clignotement (rien si null).
		/// </summary>
		public Image BlinkImage { get; set; } = null;
		/// <summary>
		/// Shares BaseBtn's BlinkTimer, so it sets the same period that ImageBlink uses.
		/// </summary>
		public int ImageBlinkInterval { get { return BlinkTimer.Interval; } set { BlinkTimer.Interval = value; } }

		public Image SecondImage { get; set; } = null;
		public Rectangle SecondImageRect { get; set; } = new Rectangle(0, 0, 16, 16);
		public bool SecondImageVisible { get; set; } = true;
		public int SecondImageBlinkInterval { get { return SecondImageBlinkTimer.Interval; } set { SecondImageBlinkTimer.Interval = value; } }

		public Rectangle TextRect { get; set; } = new Rectangle(0, 0, 10, 10);
		public Font TextFont { get; set; } = new Font("Arial", 8F, FontStyle.Bold);
		public Color TextColor { get; set; } = Color.Black;
		public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color TextShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 1;
		public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
		/// <summary>
		/// Pastille (ellipse TextShapeColor, avec ombre) sous le texte.
		/// </summary>
		public bool TextShape { get; set; } = false;
		public Color TextShapeColor { get; set; } = Color.Red;
		public Color TextShapeShadowColor { get; set; } = Color.FromArgb(40, 0, 0, 0);
		public int TextShapeShadowDepth { get; set; } = 1;
		public int TextBlinkInterval { get { return TextBlinkTimer.Interval; } set { TextBlinkTimer.Interval = value; } }

		/// <summary>
		/// Gardé pour le concepteur: le survol se termine à la sortie de la souris.
		/// </summary>
		public bool EnabledLeaveTimer { get; set; } = false;

		/// <summary>
		/// Goes through SetBlink, which resets the phase to visible.
		/// </summary>
		public bool ImageBlink
		{
			get { return BlinkTimer.Enabled; }
			set { SetBlink(value); }
		}

		public bool SecondImageBlink
		{
			get { return SecondImageBlinkTimer.Enabled; }
			// Resets the phase so the second image is shown as soon as blinking starts or stops.
			set { SecondBlinkOn = true; SecondImageBlinkTimer.Enabled = value; Invalidate(); }
		}

		public bool TextBlink
		{
			get { return TextBlinkTimer.Enabled; }
			set { TextBlinkOn = true; TextBlinkTimer.Enabled = value; Invalidate(); }
		}
		#endregion

		#region Paint
		/// <summary>
		/// With StretchImage the image fills the whole control and the location and size are
		/// ignored; otherwise a size with both sides positive wins, e.g. (32, 0) falls back to the
		/// image's own size.
		/// </summary>
		private Rectangle ImageRect(Image aImage, Point aLocation, Size aSize)
		{
			if (StretchImage) return new Rectangle(0, 0, Width, Height);
			Size _Size = (aSize.Width > 0 && aSize.Height > 0) ? aSize : aImage.Size;
			return new Rectangle(aLocation, _Size);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;

			// Checked only swaps the base image when CheckedImage is set; the hover and press
			// settings still apply on top.
			Image _Base = (Checked && CheckedImage != null) ? CheckedImage : Image;
			// During the off phase BlinkImage replaces the base, and when it is null nothing is
			// drawn for the main image.
			if (ImageBlink && !BlinkOn) _Base = BlinkImage;

			if (_Base != null)
			{
				// A disabled button ignores hover and press and draws the base image with
				// DisableImageAlpha, grey on and no shadow.
				if (!Enabled)
					GfxLib.Draw.Image(g, _Base, ImageRect(_Base, ImageLocation, ImageSize), DisableImageAlpha, true, 0, 0);
				else if (IsPressed)
				{
					// Without a PressImage the base image is drawn, but still with the press
					// location, size, alpha, grey and shadow settings.
					Image _Image = PressImage ?? _Base;
					GfxLib.Draw.Image(g, _Image, ImageRect(_Image, PressImageLocation, PressImageSize), PressImageGrey ? PressImageGreyAlpha : PressImageAlpha, PressImageGrey, PressImageShadowWidth, PressImageShadowAlpha);
				}
				else if (IsOver)
				{
					Image _Image = OverImage ?? _Base;
					GfxLib.Draw.Image(g, _Image, ImageRect(_Image, OverImageLocation, OverImageSize), OverImageGrey ? OverImageGreyAlpha : OverImageAlpha, OverImageGrey, OverImageShadowWidth, OverImageShadowAlpha);
				}
				else
					GfxLib.Draw.Image(g, _Base, ImageRect(_Base, ImageLocation, ImageSize), ImageGrey ? ImageGreyAlpha : ImageAlpha, ImageGrey, ImageShadowWidth, ImageShadowAlpha);
			}

			// The second image is drawn last over the main image, and hidden only during its own
			// off phase.
			if (SecondImage != null && SecondImageVisible && !(SecondImageBlink && !SecondBlinkOn))
				g.DrawImage(SecondImage, SecondImageRect);

			// The badge depends on the text too: with empty text, or during the text's off phase,
			// neither is drawn.
			if (!string.IsNullOrEmpty(Text) && !(TextBlink && !TextBlinkOn))
			{
				if (TextShape)
				{
					g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					Rectangle _Shape = TextRect;
					// Rectangle is a struct, so offsetting the copy moves only the shadow; the
					// shadow ellipse is filled first and the badge over it.
					_Shape.Offset(TextShapeShadowDepth, TextShapeShadowDepth);
					using (SolidBrush _Brush = new SolidBrush(TextShapeShadowColor)) g.FillEllipse(_Brush, _Shape);
					using (SolidBrush _Brush = new SolidBrush(TextShapeColor)) g.FillEllipse(_Brush, TextRect);
				}
				// A disabled button draws its text in SystemColors.GrayText instead of TextColor.
				GfxLib.Draw.TextRectWithShadow(g, Text, TextFont, Enabled ? TextColor : SystemColors.GrayText, TextShadowColor, TextShadowDepth,
					TextRect, TextAlignment, TextRendering, TextTrimming);
			}
		}
		#endregion

		/// <summary>
		/// Frees the two extra timers; base.Dispose then frees BlinkTimer and the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				SecondImageBlinkTimer.Dispose();
				TextBlinkTimer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
