/*
 * Draws a vertical list of text lines by hand, styling each line with the tag whose Name matches
 * the line's Tag. It shows a selected line, a hovered line and, once the lines are taller than the
 * control, a thin scroll strip on the right. All layout comes from one line height, measured from
 * the control Font, plus the scaled LineSpacing; GetFullHeight decides whether lines are centred
 * or scrolled, and OnPaint, IndexFromPixel, PixelFromIndex and the strip maths repeat that split.
 * Mouse, wheel and key handlers only update MouseIndex, ScrollMouseIndex, FirstIndexVisible and
 * SelectedIndex, then invalidate, so OnPaint rebuilds the picture from that shared state. Every
 * assignment to SelectedIndex raises IndexChanged, including those made by MoveIndex, Clear and
 * Delete.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MiscCtrl
{
    /// <summary>
    /// ParentControlDesigner lets the control hold child controls while it is edited in the Windows
    /// Forms designer.
    /// </summary>
    [DesignerAttribute(typeof(System.Windows.Forms.Design.ParentControlDesigner),
           typeof(System.ComponentModel.Design.IDesigner))]
    public class DataStringListCtrl : UserControl
    {

        private bool IsLoading = false;
        /// <summary>
        /// Index of the line drawn at the top of the control; the paint loop starts from here.
        /// </summary>
        private int FirstIndexVisible = 0;
        /// <summary>
        /// Line under the pointer as found by IndexFromPixel, or -1; it gets a WhiteSmoke band
        /// unless it is also the selected line.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// Scroll position under the pointer inside the scroll strip, or -1 when the pointer is
        /// elsewhere; OnMouseDown and OnPaint use the value OnMouseMove last stored.
        /// </summary>
        private int ScrollMouseIndex = -1;
        private MouseButtons MouseButtonState = MouseButtons.None;
        private bool IsMouseOver = false;

        [Description("")]
        private Tag.Collection _TagsList;
        [Description("")]
        private Item.Collection _Items;

        [Description("Qualité du texte")]
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        [Description("Couleur de la sélection")]
        private Color _SelectColor = Color.LightSteelBlue;


        [Description("Espace entre les lignes")]
        private int _LineSpacing = 5;

        [Description("Retourne ou indique l'index de l'objet sélectionné")]
        private int _SelectedIndex = -1;

        [Description("Couleur de la barre de défilement")]
        private Color _ScrollBarColor = Color.WhiteSmoke;
        [Description("Couleur du curseur de la barre de défilement")]
        private Color _ScrollBarCursorColor = Color.Gold;
        [Description("Couleur lors du survol de la barre de défilement")]
        private Color _ScrollBarOverCursorColor = Color.Gainsboro;

        public enum TextAlignment
        {
            Left = 1,
            Center = 2,
            Right = 3,
        }

        public DataStringListCtrl()
            : base()
        {
            // User paint with double buffering, painting only in WM_PAINT and a redraw on resize
            // let OnPaint redraw the whole list without flicker; Selectable together with TabStop
            // lets the control take focus so the keys reach it.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;

            this._Items = new Item.Collection();
            this._TagsList = new Tag.Collection();


            // The wheel is handled through the MouseWheel event rather than an override, with
            // OnMouseWheel as the handler.
            this.MouseWheel += new MouseEventHandler(OnMouseWheel);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // OnResize only invalidates here, so the first paint uses the size the control has
            // once it is loaded.
            OnResize(e);
            IsLoading = true;
        }

        #region "Properties"

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Tag.Collection TagsList
        {
            get { return _TagsList; }
            set { _TagsList = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Item.Collection Items
        {
            get { return _Items; }
            // Refresh paints at once instead of waiting for a paint message; the new list keeps
            // the current SelectedIndex and FirstIndexVisible.
            set { _Items = value; this.Refresh(); }
        }

        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set { _TextRendering = value; if (!DesignMode) Refresh(); }
        }

        public Color SelectColor
        {
            get { return _SelectColor; }
            // This colour setter and the other colour setters below store the value without
            // repainting, so a change shows at the next paint.
            set { _SelectColor = value; }
        }

        public int LineSpacing
        {
            // The stored value is unscaled and passes through the screen scale factor on every
            // read, so on a scaled display reading back the value just set can give a different
            // number.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_LineSpacing); }
            set { _LineSpacing = value; }
        }

        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            // No range check is made, and IndexChanged is raised on every assignment, even when
            // the value does not change.
            set { _SelectedIndex = value; Invalidate(); OnIndexChanged(new EventArgs()); }
        }

        public Color ScrollBarColor
        {
            get { return _ScrollBarColor; }
            set { _ScrollBarColor = value; }
        }

        public Color ScrollBarCursorColor
        {
            get { return _ScrollBarCursorColor; }
            set { _ScrollBarCursorColor = value; }
        }

        public Color ScrollBarOverCursorColor
        {
            get { return _ScrollBarOverCursorColor; }
            set { _ScrollBarOverCursorColor = value; }
        }

        #endregion

        #region "ReadOnly Properties"

        [Browsable(false)]
        [Description("Retourne l'Id de l'objet sélectionné")]
        public int SelectedId
        {
            // -1 when nothing is selected, because GetIdFromIndex checks the range first.
            get { return GetIdFromIndex(SelectedIndex); }
        }

        [Browsable(false)]
        [Description("Retourne le tag de l'objet sélectionné")]
        public string SelectedTag
        {
            get { return GetTagFromIndex(SelectedIndex); }
        }

        [Browsable(false)]
        [Description("Indique si l'objet sélectionné est le premièr")]
        public bool IsFirstSelectedIndex
        {
            get { return SelectedIndex == 0 ? true : false; }
        }

        [Browsable(false)]
        [Description("Indique si l'objet sélectionné est le dernièr")]
        public bool IsLastSelectedIndex
        {
            // With an empty list and SelectedIndex -1 this compares -1 with 0 - 1 and so returns
            // true.
            get { return SelectedIndex == this.Items.Count - 1 ? true : false; }
        }

        [Browsable(false)]
        [Description("Zone de dessin de la barre de défilement")]
        public Rectangle ScrollBarBound
        {
            // A 4-pixel strip starting 5 pixels from the right edge, leaving a 1-pixel margin;
            // OnPaint and IndexFromPixel take the same 5 pixels off the line area while scrolling.
            get { return new Rectangle(this.Width - 5, 0, 4, this.Height); }
        }

        [Browsable(false)]
        [Description("Ratio hauteur total de la liste / hauteur du controle")]
        public float ScrollRatio
        {
            get
            {
                float val = 0;

                // Both operands are int, so the quotient is whole before it becomes a float: 12
                // items over 5 visible lines gives 2.
                if (this.Items.Count > 0)
                    val = this.Items.Count / GetTotalyVisibleLinesCount();

                return val;
            }
        }

        [Browsable(false)]
        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        public float ScrollItemPixel
        {
            get
            {
                float val = 0;

                // The division keeps its fraction, so a list longer than the control in pixels
                // still gets a cursor and a drag step.
                if (this.Items.Count > 0)
                    val = (float)this.Height / this.Items.Count;

                return val;
            }
        }

        [Browsable(false)]
        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        public int ScrollCursorHeight
        {
            get
            {
                // Example: Height 100 and 20 items give 5 pixels per item; with 5 lines fully
                // visible the cursor is 25 pixels high.
                return (int)(ScrollItemPixel * GetTotalyVisibleLinesCount());
            }
        }

        [Browsable(false)]
        [Description("Retourne le nombre de ligne")]
        public int Count
        {
            get
            {
                return this.Items.Count;
            }
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();
            if (Items.Count > 0)
            {
                int top = 0;
                int fullheight = GetFullHeight();
                int stringheight = GetTextHeight();
                bool  AsVScrollbar = false;

                // Short lists are centred: with Height 200, three 15-pixel lines and spacing 5,
                // the block is 55 pixels high and starts at 72. Longer lists start at the top from
                // FirstIndexVisible, and the strip is drawn.
                if (fullheight < this.Height)
                {
                    top = (this.Height - fullheight) / 2;
                }
                else
                    AsVScrollbar = true;

                // Clamped to 0 so the loop never reads a negative index.
                if (FirstIndexVisible < 0) FirstIndexVisible = 0;
                // Lines below the bottom edge are still drawn and simply clipped.
                for (int i = FirstIndexVisible; i <= Items.Count - 1; i++)
                {
                    // The band starts half a spacing above the text and is one full pitch high, so
                    // adjacent bands meet without a gap; it is drawn without smoothing, and the
                    // selection takes precedence over the hover colour.
                    Rectangle TextBound = new Rectangle(0, top - LineSpacing / 2, this.Width - 1 - (AsVScrollbar ? 5 : 0), stringheight + LineSpacing);                    
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    if (i == SelectedIndex)
                        using (SolidBrush _Brush = new SolidBrush(SelectColor)) e.Graphics.FillRectangle(_Brush, TextBound);
                    else if (i == MouseIndex)
                        using (SolidBrush _Brush = new SolidBrush(Color.WhiteSmoke)) e.Graphics.FillRectangle(_Brush, TextBound);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    Rectangle rect = new Rectangle(0, top, this.Width - 1 - (AsVScrollbar ? 5 : 0), stringheight + 1);

                    // Line height always comes from the control Font, even when the matched tag
                    // has another font; when IndexOfName returns -1, the control Font and
                    // ForeColor are used. The shadow is black at alpha 20, offset by 1 pixel.
                    int tagIndex = TagsList.IndexOfName(Items[i].Tag);
                    GfxLib.Draw.TextRectWithShadow(e.Graphics, this.Items[i].Text,
                        GfxLib.Screen.Scale.Factor.ToFont(tagIndex == -1 ? this.Font : this.TagsList[tagIndex].Font), 
                        tagIndex == -1 ? this.ForeColor : this.TagsList[tagIndex].ForeColor,
                        Color.FromArgb(20, 0, 0, 0), 1,
                        rect, ContentAlignment.TopCenter, TextRendering, StringTrimming.None);
                    top = top + stringheight + LineSpacing;
                }

                if (AsVScrollbar)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    using (SolidBrush _Brush = new SolidBrush(ScrollBarColor)) e.Graphics.FillRectangle(_Brush, ScrollBarBound);
                    // The hover cursor is painted first so that the real cursor for
                    // FirstIndexVisible covers it where the two overlap.
                    if (ScrollMouseIndex != -1)
                    {
                        Rectangle rect = new Rectangle(this.ScrollBarBound.Left,
                            (int)(ScrollMouseIndex * ScrollItemPixel),
                            ScrollBarBound.Width, ScrollCursorHeight);
                        using (SolidBrush _Brush = new SolidBrush(ScrollBarOverCursorColor)) e.Graphics.FillRectangle(_Brush, rect);
                    }


                    // With the numbers above, FirstIndexVisible 15 puts the cursor at 75, and it
                    // is 25 high, so it ends at the bottom edge.
                    Rectangle rect2 = new Rectangle(ScrollBarBound.Left,
                            (int)(FirstIndexVisible * ScrollItemPixel),
                            ScrollBarBound.Width,
                            (int)(GetTotalyVisibleLinesCount() * ScrollItemPixel));
                    using (SolidBrush _Brush = new SolidBrush(ScrollBarCursorColor)) e.Graphics.FillRectangle(_Brush, rect2);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                }
            }
            this.ResumeLayout(true);
        }



        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves the selection one line, up for a positive Delta, whatever the
            // size of Delta; nothing happens unless MouseButtonState is None.
            if (MouseButtonState == MouseButtons.None)
            {
                MoveIndex(e.Delta > 0 ? -1 : 1);
            }
        }

        /// <summary>
        /// A press on an unselected line selects it. A press on the scroll bar sets the view to
        /// ScrollMouseIndex as last computed by OnMouseMove.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // MouseIndex and ScrollMouseIndex are never both set, because OnMouseMove only looks
            // at the strip when no line is under the pointer; any mouse button triggers this.
            if (MouseIndex != -1 && MouseIndex != SelectedIndex)
                SelectedIndex = MouseIndex;
            else if (ScrollMouseIndex != -1)
            {
                FirstIndexVisible = ScrollMouseIndex;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The body is empty, so base.OnMouseUp is not called from here.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Hover is recomputed on every move, and the control repaints only when the hovered
            // line changes.
            int newMouseIndex = CheckIndex(IndexFromPixel(new Point(e.X, e.Y)));
            if (newMouseIndex != MouseIndex)
            {
                MouseIndex = newMouseIndex;
                this.Invalidate();
            }

            // Reset on each move; only a point on the strip while scrolling sets it again.
            ScrollMouseIndex = -1;
            if (newMouseIndex == -1)
            {
                if (AsScrolling())
                {
                    if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), ScrollBarBound))
                    {
                        ScrollMouseIndex = 0;
                        // Centres the cursor on the pointer. With 5 pixels per item, a 25-pixel
                        // cursor and 20 items, Y 60 gives 48 / 5 = 9; Y 95 gives 16, which is
                        // clamped to 20 - 5 = 15.
                        int newY = e.Y - ScrollCursorHeight / 2;
                        if (newY > 0)
                            ScrollMouseIndex = (int)(newY / ScrollItemPixel);

                        if (ScrollMouseIndex < 0)
                            ScrollMouseIndex = 0;
                        else if (ScrollMouseIndex > Items.Count - GetTotalyVisibleLinesCount())
                            ScrollMouseIndex = Items.Count - GetTotalyVisibleLinesCount();

                        // Dragging with the left button scrolls live; a plain press applies the
                        // value in OnMouseDown.
                        if(e.Button == MouseButtons.Left)
                            FirstIndexVisible = ScrollMouseIndex;

                        this.Invalidate();
                    }
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Taking focus on enter lets the keys and the wheel reach the control without a click.
            IsMouseOver = true; this.Focus(); this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            IsMouseOver = false;
            // Clearing both indexes removes the hover band and the hover cursor at the next paint.
            MouseIndex = -1;
            ScrollMouseIndex = -1;
            this.Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Reporting these keys as input keys stops the form from using them for focus moves,
            // so they arrive in OnKeyDown.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left: MoveIndex(-1); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Right: MoveIndex(1); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Up: MoveIndex(-1); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Down: MoveIndex(1); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Prior: MoveIndex(-GetTotalyVisibleLinesCount()); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Next: MoveIndex(GetTotalyVisibleLinesCount()); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.Home: MoveToFirstIndex(); this.Invalidate(); e.SuppressKeyPress = true; break;
                case Keys.End: MoveToLastIndex(); this.Invalidate(); e.SuppressKeyPress = true; break;
            }
            base.OnKeyDown(e);
        }



        /// <summary>
        /// Retourne un nombre compris entre 0 et le maximum de l'index des lignes.
        /// Retourne -1 si l'index est inférieur à 0 ou supérieure au maximum de l'index des lignes
        /// </summary>
        private int CheckIndex(int _Index)
        {
            int val = -1;

            if (_Index >= 0 && _Index <= Items.Count - 1)
                val = _Index;
            return val;
        }

        /// <summary>
        /// Retourne le status du besoin de défilement
        /// </summary>
        private bool AsScrolling()
        {
            bool val = false;

            // The comparison is strict, so a list exactly as tall as the control does not count as
            // scrolling here.
            if (GetFullHeight() > this.Height)
                val = true;

            return val;
        }

        /// <summary>
        /// Retourne l'index de la ligne pointée
        /// </summary>
        private int IndexFromPixel(Point _Point)
        {
            int val = -1;

            // While scrolling, the 5-pixel strip is excluded, so a point there gives -1 and
            // OnMouseMove can treat it as the scroll strip.
            if (GfxLib.Misc.PointIsInRectangle(_Point, new Rectangle(0, 0, this.Width - (AsScrolling() ? 5 : 0), this.Height)))
            {
                if (this.Items.Count > 0)
                {
                    int fullheight = GetFullHeight();
                    int stringheight = GetTextHeight();

                    // Each row owns the spacing below it. Centred, with top 72 and pitch 20, Y 100
                    // gives 28 / 20 = 1. While scrolling, the row is Y / pitch plus
                    // FirstIndexVisible.
                    if (fullheight < this.Height)
                    {
                        int top = (this.Height - fullheight) / 2;
                        if (GfxLib.Misc.PointIsInRectangle(_Point, new Rectangle(0, top, this.Width, fullheight)))
                        {
                            val = (_Point.Y - top) / (stringheight + LineSpacing);
                        }
                    }
                    else
                        val = (_Point.Y / (stringheight + this.LineSpacing)) + FirstIndexVisible;
                }

                // A row past the last item, such as empty space below the last line while
                // scrolling, becomes -1 here.
                val = CheckIndex(val);
            }

            return val;
        }

        /// <summary>
        /// Retourne le point en haut à gauche d'une ligne
        /// </summary>
        private Point PixelFromIndex(int _Index)
        {
            int x = 0;
            int y = 0;

            // An invalid index gives (0, 0). While scrolling, lines above FirstIndexVisible get a
            // negative Y: with pitch 20 and FirstIndexVisible 3, index 1 gives -40.
            if (CheckIndex(_Index) != -1)
            {
                int fullheight = GetFullHeight();
                int stringheight = GetTextHeight();

                if (fullheight < this.Height)
                {
                    y = (this.Height - fullheight) / 2;
                    y = y + (stringheight + LineSpacing) * _Index;
                }
                else
                    y = ((stringheight + LineSpacing) * _Index) - ((stringheight + LineSpacing) * FirstIndexVisible);
            }

            return new Point(x, y);
        }


        /// <summary>
        /// Retourne l'Id d'une ligne
        /// </summary>
        private int GetIdFromIndex(int _Index)
        {
            int val = -1;

            if (_Index >= 0 && _Index < this.Items.Count)
                val = this.Items[_Index].Id;

            return val;
        }

        /// <summary>
        /// Retourne l'index Id
        /// </summary>
        public int GetIndexFromId(int _Id)
        {
            int val = -1;

            // Linear scan that stops at the first line with that Id; -1 when none matches.
            if (this.Items.Count > 0)
                for (int i = 0; i < this.Items.Count; i++)
                    if (this.Items[i].Id == _Id)
                    {
                        val = i;
                        break;
                    }
            return val;
        }

        /// <summary>
        /// Retourne le tag d'une ligne
        /// </summary>
        private string GetTagFromIndex(int _Index)
        {
            string val = "";

            if (_Index >= 0 && _Index < this.Items.Count)
                val = this.Items[_Index].Tag;

            return val;
        }

        /// <summary>
        /// Retourne la hauteur du texte d'une ligne
        /// </summary>
        public int GetTextHeight()
        {
            // "Xlg" mixes a capital, an ascender and a descender, so the measured height covers a
            // full line of the control Font.
            return GfxLib.Misc.GetTextHeight("Xlg", this.Font);
        }

        /// <summary>
        /// Retourne la hauteur totale d'affichage du controle
        /// </summary>
        public int GetFullHeight()
        {
            int val = 0;

            // n lines and n - 1 gaps: three 15-pixel lines with spacing 5 give 55, and an empty
            // list gives 0.
            if (this.Items.Count > 0)
                val = this.Items.Count * GetTextHeight() + (this.Items.Count - 1) * LineSpacing;

            return val;
        }

        /// <summary>
        /// Déplace n fois l'index sélectionné
        /// </summary>
        private int MoveIndex(int _Value)
        {
            // A move past either end snaps to MoveToFirstIndex or MoveToLastIndex, which also move
            // the view to the start or end; an empty list sets -1.
            if (this.Items.Count > 0)
            {
                if (SelectedIndex + _Value < 0)
                    MoveToFirstIndex();
                else if (SelectedIndex + _Value > Items.Count - 1)
                    MoveToLastIndex();
                else
                {
                    SelectedIndex = SelectedIndex + _Value;
                    // Scrolls only as far as needed: with FirstIndexVisible 3 and 5 visible lines,
                    // selecting 8 gives 8 >= 8, so the top line becomes 4.
                    if (AsScrolling())
                    {
                        if (SelectedIndex < FirstIndexVisible)
                            FirstIndexVisible = SelectedIndex;
                        else if (SelectedIndex >= FirstIndexVisible + GetTotalyVisibleLinesCount())
                            FirstIndexVisible = SelectedIndex - GetTotalyVisibleLinesCount() + 1;
                    }
                }
            }
            else
                SelectedIndex = -1;

            return SelectedIndex;
        }

        /// <summary>
        /// Déplace au premier index
        /// </summary>
        private int MoveToFirstIndex()
        {
            if (this.Items.Count > 0)
                this.SelectedIndex = 0;
            else
                this.SelectedIndex = -1;

            // The view returns to the top even when the list is empty.
            FirstIndexVisible = 0;
            return this.SelectedIndex;
        }

        /// <summary>
        /// Déplace au dernier index
        /// </summary>
        private int MoveToLastIndex()
        {
            if (this.Items.Count > 0)
                this.SelectedIndex = this.Items.Count - 1;
            else
                this.SelectedIndex = -1;

            if (AsScrolling())
            {
                // With 20 items and 5 visible lines the top becomes 15, so the last line sits at
                // the bottom.
                FirstIndexVisible = this.Items.Count - GetTotalyVisibleLinesCount();
            }
            else
                FirstIndexVisible = 0;

            return this.SelectedIndex;
        }

        /// <summary>
        /// Indique si une ligne est complétement visible
        /// </summary>
        private bool IsTotalyVisibleItemIndex(int _Index)
        {
            bool val = false;
            Point pt = PixelFromIndex(_Index);
            Rectangle bnd = new Rectangle(0, 0, this.Width, this.Height);

            // Tests the top-left corner and the point one text height lower against the control
            // bounds; neither the spacing nor the strip is considered.
            if (GfxLib.Misc.PointIsInRectangle(pt, bnd) && GfxLib.Misc.PointIsInRectangle(new Point(pt.X, pt.Y + GetTextHeight()), bnd))
                val = true;

            return val;
        }

        /// <summary>
        /// Retourne le nombre de ligne complétement visible
        /// </summary>
        private int GetTotalyVisibleLinesCount()
        {
            int val = 0;

            // While scrolling, this counts whole pitches: Height 100 with pitch 20 gives 5.
            // Otherwise every item counts.
            if (!AsScrolling()) val = this.Items.Count;
            else val = this.Height / (this.GetTextHeight() + this.LineSpacing);

            return val;
        }

        /// <summary>
        /// Retourne l'index de la première ligne complétement visible
        /// </summary>
        private int GetFirstTotalyVisibleItemIndex()
        {
            // Hit-tests the control's top-left pixel, so the result is -1 when that pixel is not
            // on a line, as in the centred layout above the first line.
            int val = IndexFromPixel(new Point(0, 0));
            return val;
        }

        /// <summary>
        /// Retourne l'index de la dernière ligne complétement visible
        /// </summary>
        private int GetLastTotalyVisibleItemIndex()
        {
            int val = IndexFromPixel(new Point(this.Width - 1, this.Height - 1));
            return val;
        }

        public void SetVisibleItem(int _Index)
        {
            // -1 resets the view to the top before the visibility test below.
            if (_Index == -1)
                FirstIndexVisible = 0;

            if (!IsTotalyVisibleItemIndex(_Index))
            {
                // Near the end, the view is aligned so that the last page is full: 20 items, 5
                // visible and index 17 give 22 > 20, so the top becomes 15. Otherwise the line
                // becomes the top line.
                if (_Index + GetTotalyVisibleLinesCount() > this.Count)
                    FirstIndexVisible = this.Count - GetTotalyVisibleLinesCount();
                else
                    FirstIndexVisible = _Index;
            }

            this.Invalidate();
        }

        #region "Set/Get"

        public void Add(int _Id, string _Text)
        {
            // A line added without a tag gets "" and matches only a tag whose Name is "".
            Add(_Id, _Text, "");
        }

        public void Add(int _Id, string _Text, string _Tag)
        {
            this.Items.Add(_Id, _Text, _Tag);
            // Selection and view are left unchanged; the new line shows at the next paint.
            this.Invalidate();
        }

        public void Clear()
        {
            this.Items.Clear();
            // SelectedIndex is set last, so IndexChanged is raised with the list already empty.
            FirstIndexVisible = 0;
            SelectedIndex = -1;
        }

        public void Delete(int _Id)
        {
            // Removes the first line with that Id; an unknown Id does nothing.
            int _Index = GetIndexFromId(_Id);
            if (_Index == -1) return;
            this.Items.RemoveAt(_Index);
            // An earlier removal keeps the same item selected. Removing the selected line keeps
            // its index, so the next line becomes selected, or the new last one: with 5 lines,
            // removing selected index 4 selects 3, and removing the only line gives -1.
            // FirstIndexVisible is not adjusted.
            if (_Index < SelectedIndex) SelectedIndex = SelectedIndex - 1;
            else if (_Index == SelectedIndex) SelectedIndex = Math.Min(SelectedIndex, this.Items.Count - 1);
            else this.Invalidate();
        }
        #endregion

        #region "Evénements"

        public delegate void IndexChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Lors du changement d'index de l'objet sélectionné.
        /// </summary>
        public event IndexChangedEventHandler IndexChanged;
        /// <summary>
        /// Raises IndexChanged with this control as sender; with no handler attached, nothing
        /// happens.
        /// </summary>
        protected virtual void OnIndexChanged(System.EventArgs e)
        {
            if (IndexChanged != null)
            {
                IndexChanged(this, e);
            }
        }
        #endregion

        #region "Collections"

        /// <summary>
        /// A named style of font and colour that lines refer to through their Tag text.
        /// </summary>
        public class Tag
        {
            public class Object
            {
                [Description("Image")]
                private String _Image = null;

                [Description("Nom de l'objet")]
                private String _Name = "tag";

                /// <summary>
                /// Each new tag starts with its own bold 8-point Arial font in black.
                /// </summary>
                [Description("Police du texte")]
                private Font _Font = new Font("Arial", 8, FontStyle.Bold);

                [Description("Couleur du texte")]
                private Color _ForeColor = Color.Black;
             

                public Object()
                {
                }

                public String Image
                {
                    get { return _Image; }
                    set { _Image = value; }
                }

                public String Name
                {
                    get { return _Name; }
                    set { _Name = value; }
                }

                public Font Font
                {
                    get { return _Font; }
                    set { _Font = value; }
                }

                public Color ForeColor
                {
                    get { return _ForeColor; }
                    set { _ForeColor = value; }
                }
            }

            public class Collection : List<Object>
            {
                /// <summary>
                /// There is no break, so with duplicate names the last match wins; the comparison
                /// is ordinal and case-sensitive, and the result is -1 when nothing matches.
                /// </summary>
                public int IndexOfName(String _Name)
                {
                    int val = -1;

                    for (int i = 0; i <= this.Count - 1; i++)
                        if (this[i].Name == _Name)
                            val = i;

                    return val;
                }
            }
        }



        public class Item
        {
            public class Object
            {
                [Description("Nom de l'objet")]
                private String _Name = "Item";
                [Description("Identifiant de l'objet")]
                private int _Id = -1;
                [Description("Etiquette")]
                private String _Tag = "";

                [Description("Texte de l'objet")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
                private String _Text = "";

                public Object()
                {

                }

                /// <summary>
                /// The values are stored through the properties; Name keeps its default "Item".
                /// </summary>
                public Object(int _Id, String _Text, String _Tag)
                {
                    this.Id = _Id;
                    this.Text = _Text;
                    this.Tag = _Tag;
                }

                public String Name
                {
                    get { return _Name; }
                    set { _Name = value; }
                }

                public int Id
                {
                    get { return _Id; }
                    set { _Id = value; }
                }

                public String Tag
                {
                    get { return _Tag; }
                    set { _Tag = value; }
                }

                public String Text
                {
                    get { return _Text; }
                    set { _Text = value; }
                }
            }

            public class Collection : List<Object>
            {
                /// <summary>
                /// Wraps the three values in an Item.Object and appends it; the value returned is 0
                /// whatever the position.
                /// </summary>
                public int Add(int _Id, String _Text, String _Tag)
                {
                    int val = 0;
                    this.Add(new Object(_Id, _Text, _Tag));

                    return val;
                }
            }

            public Item()
            {
            }
        }

        #endregion
    }
}
