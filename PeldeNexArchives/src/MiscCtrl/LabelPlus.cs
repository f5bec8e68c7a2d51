/*
 * Paints a non-selectable label in layers on each paint. First comes the GradientBackground
 * helper, then image and text through GfxLib.Draw.ImageText, then an optional rule beside the
 * text, the four edge strips and finally the Borders helper. What is shown depends on state:
 * Checkable with Checked swaps in CheckedText, and LinkActive swaps font and colour. Two timers
 * flip visibility flags and invalidate to make the image or the text blink. Setters that change
 * content call SizeToContent, which resizes to GetPreferredSize only while AutoSize is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

namespace MiscCtrl
{
	/// <summary>
	/// Etiquette: texte avec ombre et image, fond dégradé, bordures, clignotement, mode lien
	/// (LinkActive: police et couleur de lien, curseur main) et mode case à cocher (Checkable).
	/// </summary>
	public class LabelPlus : Control
	{
		/// <summary>
		/// Bound to this control at construction and exposed read-only with Content serialization,
		/// so the designer stores its inner settings, not a new instance.
		/// </summary>
		private GradientBackground _GradientBackground;
		private Borders _Borders;
		/// <summary>
		/// Each tick toggles ImageBlinkOn and repaints; the flag hides the image only while
		/// ImageBlink is enabled.
		/// </summary>
		private Timer ImageBlinkTimer = new Timer();
		private Timer TextBlinkTimer = new Timer();
		/// <summary>
		/// True means the visible phase; the blink setters reset these to true so switching
		/// blinking off never leaves the image or text hidden.
		/// </summary>
		private bool ImageBlinkOn = true;
		private bool TextBlinkOn = true;
		private ToolTip ToolTipCtrl = new ToolTip();
		private bool _Checked = false;
		private bool _LinkActive = false;
		private Image _Image = null;

		public LabelPlus()
		{
			// User painting with double buffering keeps the repaint at every blink tick from
			// flickering; ResizeRedraw is needed because text and border positions depend on the
			// size.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			// Not selectable and not a tab stop, so keyboard focus skips it, while mouse clicks
			// still reach OnClick.
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
			_GradientBackground = new GradientBackground(this);
			_Borders = new Borders(this);
			// 700 ms per phase by default, so one full on/off cycle takes 1400 ms.
			ImageBlinkTimer.Interval = TextBlinkTimer.Interval = 700;
			ImageBlinkTimer.Tick += delegate { ImageBlinkOn = !ImageBlinkOn; Invalidate(); };
			TextBlinkTimer.Tick += delegate { TextBlinkOn = !TextBlinkOn; Invalidate(); };
		}

		#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GradientBackground GradientBackground { get { return _GradientBackground; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders Borders { get { return _Borders; } }

		/// <summary>
		/// Insets the rectangle used by the edge strips and Borders.Paint; for example Padding(2)
		/// on a 100x20 label gives (2,2,96,16).
		/// </summary>
		public Padding BordersMargin { get; set; } = new Padding(0);
		public Color BorderColor { get; set; } = Color.Gray;
		public int BorderWidth { get; set; } = 1;
		public bool ShowTopBorder { get; set; } = false;
		public bool ShowBottomBorder { get; set; } = false;
		public bool ShowLeftBorder { get; set; } = false;
		public bool ShowRightBorder { get; set; } = false;
		public bool MiddleHorizontalLine { get; set; } = false;

		public ContentAlignment TextAlignment { get; set; } = ContentAlignment.TopLeft;
		public Padding TextMargin { get; set; } = new Padding(0);
		public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
		public int Image2TextSpacing { get; set; } = 0;
		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		/// <summary>
		/// Alpha 30 of 255 makes a faint black shadow; with depth 0 no room is added for it in the
		/// preferred size.
		/// </summary>
		public Color TextShadowColor { get; set; } = Color.FromArgb(30, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 0;
		public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;

		public Font LinkFont { get; set; } = new Font("Arial", 8.25F, FontStyle.Underline);
		public Color LinkForeColor { get; set; } = Color.CornflowerBlue;

		/// <summary>
		/// Case à cocher: un clic inverse Checked; CheckedText remplace le texte quand elle est cochée.
		/// </summary>
		public bool Checkable { get; set; } = false;
		public string CheckedText { get; set; } = "";
		public string CheckedToolTip { get; set; } = "";
		public string UnCheckedToolTip { get; set; } = "";

		/// <summary>
		/// Gardés pour le concepteur: le texte ne défile pas.
		/// </summary>
		public bool AutoSlide { get; set; } = false;
		public int AutoSlideLatentTime { get; set; } = 200;
		public int AutoSlideSpeed { get; set; } = 10;

		/// <summary>
		/// Re-measures because the image adds to the preferred size when AutoSize is on.
		/// </summary>
		public Image Image { get { return _Image; } set { _Image = value; SizeToContent(); Invalidate(); } }
		public int ImageBlinkInterval { get { return ImageBlinkTimer.Interval; } set { ImageBlinkTimer.Interval = value; } }
		public int TextBlinkInterval { get { return TextBlinkTimer.Interval; } set { TextBlinkTimer.Interval = value; } }

		public bool ImageBlink
		{
			get { return ImageBlinkTimer.Enabled; }
			set { ImageBlinkOn = true; ImageBlinkTimer.Enabled = value; Invalidate(); }
		}

		public bool TextBlink
		{
			get { return TextBlinkTimer.Enabled; }
			set { TextBlinkOn = true; TextBlinkTimer.Enabled = value; Invalidate(); }
		}

		public bool Checked
		{
			get { return _Checked; }
			// The tooltip and size are refreshed because the shown text can switch between Text
			// and CheckedText.
			set { _Checked = value; UpdateToolTip(); SizeToContent(); Invalidate(); }
		}

		/// <summary>
		/// Le texte devient un lien (police et couleur de lien, curseur main).
		/// </summary>
		public bool LinkActive
		{
			get { return _LinkActive; }
			// LinkFont is used for measuring while LinkActive is on, so the size is recomputed.
			set { _LinkActive = value; Cursor = value ? Cursors.Hand : Cursors.Default; SizeToContent(); Invalidate(); }
		}

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set { base.AutoSize = value; SizeToContent(); }
		}
		#endregion

		private string ShownText()
		{
			// All three conditions must hold, so an empty CheckedText keeps Text even when
			// checked, and Checked has no effect on the text unless Checkable.
			return (Checkable && Checked && CheckedText != "") ? CheckedText : Text;
		}

		private Font ShownFont()
		{
			return LinkActive ? LinkFont : Font;
		}

		private void UpdateToolTip()
		{
			string _Tip = Checked ? CheckedToolTip : UnCheckedToolTip;
			// An empty tip is passed as null so the tooltip is removed rather than shown empty.
			ToolTipCtrl.SetToolTip(this, string.IsNullOrEmpty(_Tip) ? null : _Tip);
		}

		/// <summary>
		/// Example: text measuring 60x15, shadow depth 1 and TextMargin 2 on every side give 65x20;
		/// a 16x16 image with ImageBeforeText and spacing 3 then gives width 65+16+3=84 and height
		/// max(20,16)=20.
		/// </summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			Size _Text = TextRenderer.MeasureText(ShownText(), ShownFont());
			int _Width = _Text.Width + TextShadowDepth + TextMargin.Horizontal;
			int _Height = _Text.Height + TextShadowDepth + TextMargin.Vertical;
			if (Image != null)
			{
				// Stacked relations add the image height and keep the wider of the two widths;
				// side-by-side relations add the width and keep the taller height.
				if (TextImageRelation == TextImageRelation.ImageAboveText || TextImageRelation == TextImageRelation.TextAboveImage)
				{ _Height += Image.Height + Image2TextSpacing; _Width = Math.Max(_Width, Image.Width); }
				else
				{ _Width += Image.Width + Image2TextSpacing; _Height = Math.Max(_Height, Image.Height); }
			}
			return new Size(_Width, _Height);
		}

		private void SizeToContent()
		{
			// The proposed size is not used by GetPreferredSize, so Size.Empty is passed.
			if (AutoSize) Size = GetPreferredSize(Size.Empty);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			SizeToContent();
			Invalidate();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			SizeToContent();
			Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			// Toggled before base.OnClick so Click handlers already see the new Checked value.
			if (Checkable) Checked = !Checked;
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle _Rect = ClientRectangle;
			GradientBackground.Paint(g, _Rect);

			Rectangle _TextBound = new Rectangle(TextMargin.Left, TextMargin.Top, Width - TextMargin.Horizontal, Height - TextMargin.Vertical);
			string _Text = ShownText();
			Font _Font = ShownFont();
			// A disabled control is drawn in GrayText even in link mode.
			Color _Color = !Enabled ? SystemColors.GrayText : (LinkActive ? LinkForeColor : ForeColor);
			// The last two arguments are false only when that item is blinking and in its off
			// phase.
			GfxLib.Draw.ImageText(g, _TextBound, Image, Size.Empty, _Text, _Font, _Color, TextShadowColor, TextShadowDepth,
				TextImageRelation, TextAlignment, Image2TextSpacing, TextRendering, TextTrimming,
				!(ImageBlink && !ImageBlinkOn), !(TextBlink && !TextBlinkOn));

			if (MiddleHorizontalLine)
			{
				// The line starts 4 px past the measured text width and runs at half height up to
				// the right text margin.
				int _TextWidth = (int)g.MeasureString(_Text, _Font).Width + 4;
				using (Pen _Pen = new Pen(BorderColor, BorderWidth))
					g.DrawLine(_Pen, TextMargin.Left + _TextWidth, Height / 2, Width - TextMargin.Right, Height / 2);
			}

			Rectangle _BorderRect = new Rectangle(BordersMargin.Left, BordersMargin.Top, Width - BordersMargin.Horizontal, Height - BordersMargin.Vertical);
			using (SolidBrush _Brush = new SolidBrush(BorderColor))
			{
				// Strips are drawn inside the bordered rectangle, so the bottom and right strips
				// start BorderWidth pixels before its far edge.
				if (ShowTopBorder) g.FillRectangle(_Brush, _BorderRect.X, _BorderRect.Y, _BorderRect.Width, BorderWidth);
				if (ShowBottomBorder) g.FillRectangle(_Brush, _BorderRect.X, _BorderRect.Bottom - BorderWidth, _BorderRect.Width, BorderWidth);
				if (ShowLeftBorder) g.FillRectangle(_Brush, _BorderRect.X, _BorderRect.Y, BorderWidth, _BorderRect.Height);
				if (ShowRightBorder) g.FillRectangle(_Brush, _BorderRect.Right - BorderWidth, _BorderRect.Y, BorderWidth, _BorderRect.Height);
			}
			// The Borders helper is painted last, over the text and the strips.
			Borders.Paint(g, _BorderRect);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Both timers and the tooltip belong to this control and are released with it.
				ImageBlinkTimer.Dispose();
				TextBlinkTimer.Dispose();
				ToolTipCtrl.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
