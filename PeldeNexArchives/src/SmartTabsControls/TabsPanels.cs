/*
 * Draws a tab strip along the top of the panel and places the PageTab children under it, showing
 * only the page at PageIndex. Layout setters here, the page collection and a page's own tab
 * properties all call UpdatePages, which repairs the index when ForceFirstTab is set, sizes every
 * page into PagesBound and invalidates. OnPaint then draws shadows, the strip line, the grip, each
 * visible tab, the caption and the border, in that order. TabRect is the one source of tab
 * geometry, shared by painting and by TabFromPoint for hover and click. A timer flips BlinkOn to
 * flash the caption.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

namespace SmartTabsControls
{
	/// <summary>
	/// Contrôle à onglets: une bande d'onglets en haut (hauteur TabsWidth, marges TabsMargin) et, dessous,
	/// la page (PageTab) de l'onglet choisi. Les autres contrôles enfants restent où le code les place.
	/// </summary>
	public class TabsPanels : Panel
	{
		#region Enums
		public enum TransitionAnimation
		{
			None
		}

		public enum Appearances
		{
			WebFlat
		}

		public enum TTabsAlignment
		{
			Top
		}

		public enum TTabsAppearance
		{
			Rounded
		}
		#endregion

		#region Property classes
		/// <summary>
		/// Liste des pages, dans l'ordre des onglets.
		/// </summary>
		public class PageTabCollection : Collection<PageTab>
		{
			/// <summary>
			/// The control to lay out again after each change to the list.
			/// </summary>
			private TabsPanels Owner;

			public PageTabCollection(TabsPanels aOwner)
			{
				Owner = aOwner;
			}

			/// <summary>
			/// The base insert runs first so that UpdatePages already sees the new page;
			/// Collection.Add also ends up here.
			/// </summary>
			protected override void InsertItem(int index, PageTab item)
			{
				base.InsertItem(index, item);
				Owner.UpdatePages();
			}

			/// <summary>
			/// After a removal UpdatePages may move PageIndex to another visible page when
			/// ForceFirstTab is set.
			/// </summary>
			protected override void RemoveItem(int index)
			{
				base.RemoveItem(index);
				Owner.UpdatePages();
			}
		}

		/// <summary>
		/// Ombres des bords de la zone des pages: une image étirée par côté visible, les coins aux coins.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class ShadowProperties
		{
			public Image TopImage { get; set; }
			public Image TopLeftImage { get; set; }
			public Image TopRightImage { get; set; }
			public Image BottomImage { get; set; }
			public Image BottomLeftImage { get; set; }
			public Image BottomRightImage { get; set; }
			public Image LeftImage { get; set; }
			public Image LeftTopImage { get; set; }
			public Image LeftBottomImage { get; set; }
			public Image RightImage { get; set; }
			public Image RightTopImage { get; set; }
			public Image RightBottomImage { get; set; }
			/// <summary>
			/// A side counts only when its Visible flag is set and its image is not null;
			/// PagesBound then takes that image's height (top, bottom) or width (left, right) off
			/// the page area, and PaintShadow draws into the space freed.
			/// </summary>
			public bool TopVisible { get; set; }
			public bool BottomVisible { get; set; }
			public bool LeftVisible { get; set; }
			public bool RightVisible { get; set; }
			public int TopIntensity { get; set; }
			public int BottomIntensity { get; set; }
			public int LeftIntensity { get; set; }
			public int RightIntensity { get; set; }
		}

		/// <summary>
		/// Dessin des onglets "WebFlat": taille, textes et traits de l'onglet choisi et de l'onglet survolé.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class WebFlatAppearanceProperties
		{
			/// <summary>
			/// When true, the selected tab is filled with its page's BackColor so that the tab and
			/// the page look joined.
			/// </summary>
			public bool AutoSelectedTabBackColor { get; set; } = true;
			/// <summary>
			/// When true, each tab is as wide as its TabText measured in SelectedTabTextFont plus
			/// twice TabTextBound.X: text 60 px wide with X = 4 gives 68 px.
			/// </summary>
			public bool AutoTabsWidth { get; set; } = false;
			/// <summary>
			/// The grip is GripCount dots of 2 x 2 px stacked GripSpace apart; with the defaults
			/// they sit at y = 4, 8, 12, 16 and 20 from the strip top, and the first tab starts
			/// GripLocation.X + 8 = 10 px in.
			/// </summary>
			public int GripCount { get; set; } = 5;
			public Point GripLocation { get; set; } = new Point(2, 4);
			public int GripSpace { get; set; } = 4;
			public bool GripVisible { get; set; } = true;
			public int OverTabColorLineWidth { get; set; } = 1;
			public Color OverTabLineColor { get; set; } = Color.LightSteelBlue;
			public Color OverTabTextColor { get; set; } = Color.SteelBlue;
			public Font OverTabTextFont { get; set; } = new Font("Arial", 10F);
			public Color OverTabText2Color { get; set; } = Color.SteelBlue;
			public Font OverTabText2Font { get; set; } = new Font("Arial", 10F);
			public int SelectedTabColorLineWidth { get; set; } = 2;
			public Color SelectedTabLineColor { get; set; } = Color.Gold;
			public Color SelectedTabTextColor { get; set; } = Color.Black;
			public Font SelectedTabTextFont { get; set; } = new Font("Arial", 10F, FontStyle.Bold);
			public Color SelectedTabText2Color { get; set; } = Color.Black;
			public Font SelectedTabText2Font { get; set; } = new Font("Arial", 10F, FontStyle.Bold);
			public ContentAlignment TabTextAlignment { get; set; } = ContentAlignment.MiddleLeft;
			/// <summary>
			/// Relative to the tab's top-left corner; at paint time its width is cut so the text
			/// stops at the tab's right edge.
			/// </summary>
			public Rectangle TabTextBound { get; set; } = new Rectangle(4, 0, 100, 30);
			public ContentAlignment TabText2Alignment { get; set; } = ContentAlignment.MiddleLeft;
			public Rectangle TabText2Bound { get; set; } = new Rectangle(4, 0, 100, 30);
			public Color TabsColor { get; set; } = Color.WhiteSmoke;
			/// <summary>
			/// Tabs are bottom-aligned in the strip, so a strip taller than this height leaves
			/// empty space above them.
			/// </summary>
			public Size TabsSize { get; set; } = new Size(110, 30);
		}
		#endregion

		#region Declarations
		/// <summary>
		/// May point past the list or at a hidden page; only UpdatePages with ForceFirstTab repairs
		/// it.
		/// </summary>
		private int _PageIndex = 0;
		/// <summary>
		/// Includes TabsMargin: the default 40 minus the bottom margin of 10 leaves a 30 px strip,
		/// which is the default tab height.
		/// </summary>
		private int _TabsWidth = 40;
		private Padding _TabsMargin = new Padding(0, 0, 0, 10);
		private bool _ShowTabs = true;
		private bool _BlinkText = false;
		/// <summary>
		/// While BlinkText is on, the caption is drawn only when this is true.
		/// </summary>
		private bool BlinkOn = true;
		/// <summary>
		/// Index of the hovered tab, or -1 when the mouse is over no tab.
		/// </summary>
		private int OverTabIndex = -1;
		/// <summary>
		/// Created disabled; BlinkText turns it on and off, and Dispose releases it.
		/// </summary>
		private Timer BlinkTimer = new Timer();
		private PageTabCollection _PagesTabs;
		private Borders _Border;
		#endregion

		public TabsPanels()
		{
			// Double buffering keeps the frequent repaints caused by the timer and mouse moves
			// from flickering, and ResizeRedraw repaints the whole control on every resize.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			_PagesTabs = new PageTabCollection(this);
			_Border = new Borders(this);
			BlinkTimer.Interval = 700;
			BlinkTimer.Tick += new EventHandler(BlinkTimer_Tick);
		}

		#region Properties
		/// <summary>
		/// Read-only objects: the designer serializes their contents rather than assigning new
		/// objects.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PageTabCollection PagesTabs { get { return _PagesTabs; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Borders Border { get { return _Border; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ShadowProperties Shadow { get; } = new ShadowProperties();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebFlatAppearanceProperties WebFlatAppearance { get; } = new WebFlatAppearanceProperties();

		public TransitionAnimation AnimatedPagestransition { get; set; } = TransitionAnimation.None;
		public Appearances Appearance { get; set; } = Appearances.WebFlat;
		public TTabsAlignment TabsAlignment { get; set; } = TTabsAlignment.Top;
		public TTabsAppearance TabsAppearance { get; set; } = TTabsAppearance.Rounded;
		public bool AutoTabsColor { get; set; } = true;
		public Color FirstTabColor { get; set; } = Color.FromArgb(180, 180, 255);
		public int TabColorInc { get; set; } = 10;
		/// <summary>
		/// When true, an index that is out of range or points at a hidden tab is replaced by the
		/// first visible tab.
		/// </summary>
		public bool ForceFirstTab { get; set; } = true;
		public Color GlowColor { get; set; } = Color.White;
		/// <summary>
		/// Gap in pixels between two neighbouring tabs.
		/// </summary>
		public int EmptySpaceWidth { get; set; } = 0;
		public int TabsShadowWidth { get; set; } = 2;
		public Color ShadowBackColor { get; set; } = Color.Transparent;
		/// <summary>
		/// Used both for the line under the strip and for the band on each tab's right edge.
		/// </summary>
		public Color ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int ShadowDepth { get; set; } = 1;
		/// <summary>
		/// Forwards to the timer, so the default is 700 ms per on or off phase.
		/// </summary>
		public int BlinkInterval { get { return BlinkTimer.Interval; } set { BlinkTimer.Interval = value; } }
		public bool TextVisible { get; set; } = false;
		public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
		public Rectangle TextBound { get; set; } = new Rectangle(0, 0, 100, 100);
		public Color TextColor { get; set; } = Color.Gray;
		public Font TextFont { get; set; } = new Font("Arial", 6F);
		public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.ClearTypeGridFit;
		public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
		public int TextShadowDepth { get; set; } = 0;
		public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;

		/// <summary>
		/// Index (dans PagesTabs) de la page affichée.
		/// </summary>
		public int PageIndex
		{
			get { return _PageIndex; }
			// No range check here: with ForceFirstTab off, index 5 on three pages leaves every
			// page hidden.
			set { _PageIndex = value; UpdatePages(); }
		}

		/// <summary>
		/// Hauteur de la bande des onglets, marges comprises.
		/// </summary>
		public int TabsWidth
		{
			get { return _TabsWidth; }
			set { _TabsWidth = value; UpdatePages(); }
		}

		public Padding TabsMargin
		{
			get { return _TabsMargin; }
			set { _TabsMargin = value; UpdatePages(); }
		}

		public bool ShowTabs
		{
			get { return _ShowTabs; }
			set { _ShowTabs = value; UpdatePages(); }
		}

		public bool BlinkText
		{
			get { return _BlinkText; }
			// BlinkOn is reset so the caption shows at once when blinking starts and stays shown
			// when it stops.
			set { _BlinkText = value; BlinkOn = true; BlinkTimer.Enabled = value; Invalidate(); }
		}
		#endregion

		#region Layout
		/// <summary>
		/// Zone des pages: sous la bande des onglets, moins les ombres visibles.
		/// </summary>
		private Rectangle PagesBound()
		{
			// Example: Height 300, TabsWidth 40 and a 5 px top shadow give Y = 45 and height 255;
			// on a very small control the size can go negative, which UpdatePages clamps per page.
			int _Top = ShowTabs ? TabsWidth : 0;
			Rectangle _Rect = new Rectangle(0, _Top, Width, Height - _Top);
			if (Shadow.TopVisible && Shadow.TopImage != null) { _Rect.Y += Shadow.TopImage.Height; _Rect.Height -= Shadow.TopImage.Height; }
			if (Shadow.BottomVisible && Shadow.BottomImage != null) _Rect.Height -= Shadow.BottomImage.Height;
			if (Shadow.LeftVisible && Shadow.LeftImage != null) { _Rect.X += Shadow.LeftImage.Width; _Rect.Width -= Shadow.LeftImage.Width; }
			if (Shadow.RightVisible && Shadow.RightImage != null) _Rect.Width -= Shadow.RightImage.Width;
			return _Rect;
		}

		/// <summary>
		/// Place les pages et n'affiche que celle de PageIndex (la première visible si ForceFirstTab et l'index ne vaut rien).
		/// </summary>
		public void UpdatePages()
		{
			// If no tab is visible the index stays as it was, and the loop below hides every page.
			if (ForceFirstTab && (_PageIndex < 0 || _PageIndex >= PagesTabs.Count || !PagesTabs[_PageIndex].TabVisible))
				for (int i = 0; i < PagesTabs.Count; i++)
					if (PagesTabs[i].TabVisible) { _PageIndex = i; break; }

			Rectangle _Bound = PagesBound();
			for (int i = 0; i < PagesTabs.Count; i++)
			{
				PageTab _Page = PagesTabs[i];
				// A docked page would ignore the Bounds set next.
				_Page.Dock = DockStyle.None;
				// Example: area (0, 40, 500, 260) with a 10 px ContainerMargin on each side gives
				// (10, 50, 480, 240); sizes stop at 0.
				_Page.Bounds = new Rectangle(_Bound.X + _Page.ContainerMargin.Left, _Bound.Y + _Page.ContainerMargin.Top,
					Math.Max(0, _Bound.Width - _Page.ContainerMargin.Horizontal), Math.Max(0, _Bound.Height - _Page.ContainerMargin.Vertical));
				// With ForceFirstTab off, a selected page whose tab is hidden stays hidden.
				_Page.Visible = i == _PageIndex && _Page.TabVisible;
			}
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Pages follow the control's size because every resize lays them out again.
			UpdatePages();
		}

		private Rectangle TabsBound()
		{
			// Default margins (0, 0, 0, 10) with TabsWidth 40 give the strip (0, 0, Width, 30).
			return new Rectangle(TabsMargin.Left, TabsMargin.Top, Width - TabsMargin.Horizontal, TabsWidth - TabsMargin.Vertical);
		}

		/// <summary>
		/// Rectangle de l'onglet de la page i (vide si caché).
		/// </summary>
		private Rectangle TabRect(Graphics g, int aIndex)
		{
			// Walks the visible tabs from left to right and adds up their widths; hidden tabs take
			// no space. With the grip at X 2, tabs 110 px wide and no gap, tab 0 starts at 10 and
			// tab 1 at 120.
			Rectangle _Strip = TabsBound();
			int _X = _Strip.X + (WebFlatAppearance.GripVisible ? WebFlatAppearance.GripLocation.X + 8 : 0);
			for (int i = 0; i < PagesTabs.Count; i++)
			{
				if (!PagesTabs[i].TabVisible) continue;
				int _Width = WebFlatAppearance.TabsSize.Width;
				if (WebFlatAppearance.AutoTabsWidth)
					_Width = (int)g.MeasureString(PagesTabs[i].TabText, WebFlatAppearance.SelectedTabTextFont).Width + WebFlatAppearance.TabTextBound.X * 2;
				Rectangle _Rect = new Rectangle(_X, _Strip.Bottom - WebFlatAppearance.TabsSize.Height, _Width, WebFlatAppearance.TabsSize.Height);
				if (i == aIndex) return _Rect;
				_X += _Width + EmptySpaceWidth;
			}
			// Reached for a hidden tab, which the loop skips, and for an index out of range.
			return Rectangle.Empty;
		}

		private int TabFromPoint(Point aPoint)
		{
			if (!ShowTabs) return -1;
			// A Graphics is needed only for the AutoTabsWidth measurement; the using block
			// releases it.
			using (Graphics g = CreateGraphics())
				for (int i = 0; i < PagesTabs.Count; i++)
					if (TabRect(g, i).Contains(aPoint)) return i;
			return -1;
		}
		#endregion

		#region Mouse
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int _Index = TabFromPoint(e.Location);
			// Repaints only when the hovered tab changes, not on every move.
			if (_Index != OverTabIndex) { OverTabIndex = _Index; Invalidate(); }
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			OverTabIndex = -1;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			int _Index = TabFromPoint(e.Location);
			// Goes through the PageIndex property so UpdatePages shows the chosen page.
			if (_Index != -1 && e.Button == MouseButtons.Left) PageIndex = _Index;
		}
		#endregion

		#region Paint
		private void BlinkTimer_Tick(object sender, EventArgs e)
		{
			BlinkOn = !BlinkOn;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			Rectangle _Pages = PagesBound();
			// Shadows lie outside the page area in the space PagesBound reserved, so they are
			// drawn before the tabs.
			PaintShadow(g, _Pages);

			if (ShowTabs)
			{
				Rectangle _Strip = TabsBound();
				// A band ShadowDepth px tall across the full width, just under the strip.
				if (ShadowDepth > 0)
					using (SolidBrush _Brush = new SolidBrush(ShadowColor))
						g.FillRectangle(_Brush, 0, _Strip.Bottom, Width, ShadowDepth);

				if (WebFlatAppearance.GripVisible)
					for (int i = 0; i < WebFlatAppearance.GripCount; i++)
						g.FillRectangle(Brushes.Silver, _Strip.X + WebFlatAppearance.GripLocation.X, _Strip.Y + WebFlatAppearance.GripLocation.Y + i * WebFlatAppearance.GripSpace, 2, 2);

				Color _AutoColor = FirstTabColor;
				for (int i = 0; i < PagesTabs.Count; i++)
				{
					PageTab _Page = PagesTabs[i];
					Rectangle _Rect = TabRect(g, i);
					// Hidden tabs get an empty rectangle and are not drawn.
					if (_Rect.IsEmpty) continue;
					bool _Selected = i == PageIndex;
					// The hover look is never applied to the selected tab.
					bool _Over = i == OverTabIndex && !_Selected;

					Color _Back = (_Selected && WebFlatAppearance.AutoSelectedTabBackColor) ? _Page.BackColor : WebFlatAppearance.TabsColor;
					using (SolidBrush _Brush = new SolidBrush(_Back)) g.FillRectangle(_Brush, _Rect);
					if (_Over)
						using (SolidBrush _Glow = new SolidBrush(Color.FromArgb(100, GlowColor))) g.FillRectangle(_Glow, _Rect);
					if (TabsShadowWidth > 0)
						using (SolidBrush _Shadow = new SolidBrush(ShadowColor)) g.FillRectangle(_Shadow, _Rect.Right - TabsShadowWidth, _Rect.Y, TabsShadowWidth, _Rect.Height);

					// Trait de couleur de l'onglet (couleur propre ou couleur automatique)
					Color _TabColor = AutoTabsColor ? _AutoColor : _Page.TabColor;
					// Each visible tab gets a darker automatic colour: R and G drop by TabColorInc
					// and stop at 0 while B stays, so 180,180,255 becomes 170,170,255 and then
					// 160,160,255.
					_AutoColor = Color.FromArgb(Math.Max(0, _AutoColor.R - TabColorInc), Math.Max(0, _AutoColor.G - TabColorInc), _AutoColor.B);
					using (SolidBrush _Brush = new SolidBrush(_TabColor)) g.FillRectangle(_Brush, _Rect.X, _Rect.Y, _Rect.Width, 2);
					// The bottom line marks the selected tab, or else the hovered one, with its
					// own colour and width.
					if (_Selected)
						using (SolidBrush _Brush = new SolidBrush(WebFlatAppearance.SelectedTabLineColor))
							g.FillRectangle(_Brush, _Rect.X, _Rect.Bottom - WebFlatAppearance.SelectedTabColorLineWidth, _Rect.Width, WebFlatAppearance.SelectedTabColorLineWidth);
					else if (_Over)
						using (SolidBrush _Brush = new SolidBrush(WebFlatAppearance.OverTabLineColor))
							g.FillRectangle(_Brush, _Rect.X, _Rect.Bottom - WebFlatAppearance.OverTabColorLineWidth, _Rect.Width, WebFlatAppearance.OverTabColorLineWidth);

					// Fonts and colours go by precedence: selected first, then hovered, then the
					// page's own.
					Font _Font = _Selected ? WebFlatAppearance.SelectedTabTextFont : (_Over ? WebFlatAppearance.OverTabTextFont : _Page.TabTextFont);
					Color _Color = _Selected ? WebFlatAppearance.SelectedTabTextColor : (_Over ? WebFlatAppearance.OverTabTextColor : _Page.TabTextColor);
					Rectangle _TextRect = WebFlatAppearance.TabTextBound;
					_TextRect.Offset(_Rect.Location);
					// Example: a 110 px tab at X 10 puts the text at X 14 with width min(100, 106)
					// = 100; a 68 px auto-width tab gives min(100, 64) = 64.
					_TextRect.Width = Math.Min(_TextRect.Width, _Rect.Right - _TextRect.X);
					GfxLib.Draw.TextRectWithShadow(g, _Page.TabText, _Font, _Color, TextShadowColor, TextShadowDepth, _TextRect,
						WebFlatAppearance.TabTextAlignment, TextRendering, StringTrimming.EllipsisCharacter);

					// The second line is drawn only when there is text; its rectangle is offset to
					// the tab but not narrowed.
					if (!string.IsNullOrEmpty(_Page.TabText2))
					{
						Font _Font2 = _Selected ? WebFlatAppearance.SelectedTabText2Font : (_Over ? WebFlatAppearance.OverTabText2Font : _Page.TabText2Font);
						Color _Color2 = _Selected ? WebFlatAppearance.SelectedTabText2Color : (_Over ? WebFlatAppearance.OverTabText2Color : _Page.TabText2Color);
						Rectangle _Text2Rect = WebFlatAppearance.TabText2Bound;
						_Text2Rect.Offset(_Rect.Location);
						GfxLib.Draw.TextRectWithShadow(g, _Page.TabText2, _Font2, _Color2, TextShadowColor, TextShadowDepth, _Text2Rect,
							WebFlatAppearance.TabText2Alignment, TextRendering, StringTrimming.EllipsisCharacter);
					}
				}
			}

			// The caption uses control coordinates (TextBound) and is skipped during the off phase
			// of blinking.
			if (TextVisible && !(BlinkText && !BlinkOn))
				GfxLib.Draw.TextRectWithShadow(g, Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, TextBound, TextAlignment, TextRendering, TextTrimming);

			// Drawn last so the border lies over everything else.
			Border.Paint(g, ClientRectangle);
		}

		private void PaintShadow(Graphics g, Rectangle aPages)
		{
			// Each side image is stretched along the page area's edge and set just outside it; the
			// bottom corner images are drawn only with the bottom shadow.
			if (Shadow.TopVisible && Shadow.TopImage != null) g.DrawImage(Shadow.TopImage, aPages.X, aPages.Y - Shadow.TopImage.Height, aPages.Width, Shadow.TopImage.Height);
			if (Shadow.BottomVisible && Shadow.BottomImage != null)
			{
				g.DrawImage(Shadow.BottomImage, aPages.X, aPages.Bottom, aPages.Width, Shadow.BottomImage.Height);
				if (Shadow.BottomLeftImage != null) g.DrawImage(Shadow.BottomLeftImage, aPages.X, aPages.Bottom);
				if (Shadow.BottomRightImage != null) g.DrawImage(Shadow.BottomRightImage, aPages.Right - Shadow.BottomRightImage.Width, aPages.Bottom);
			}
			if (Shadow.LeftVisible && Shadow.LeftImage != null) g.DrawImage(Shadow.LeftImage, aPages.X - Shadow.LeftImage.Width, aPages.Y, Shadow.LeftImage.Width, aPages.Height);
			if (Shadow.RightVisible && Shadow.RightImage != null) g.DrawImage(Shadow.RightImage, aPages.Right, aPages.Y, Shadow.RightImage.Width, aPages.Height);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed only on an explicit Dispose, not during finalization.
			if (disposing) BlinkTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
