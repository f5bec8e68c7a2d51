/*
 * Static GDI+ helpers for the drawn controls. Align and GetStringFormat turn a ContentAlignment
 * into a position or a StringFormat. ImageText measures an image and a text, lays them out by
 * TextImageRelation and draws the text through TextRectWithShadow. RoundRect builds the rounded
 * path used for clipping and borders, and Image draws a bitmap through a colour matrix for
 * opacity, grey and a black shadow. Brushes and attributes are disposed where they are made; the
 * returned StringFormat and GraphicsPath belong to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GfxLib
{
	public static class Draw
	{
		/// <summary>
		/// Ecrit le texte dans le rectangle, précédé de son ombre décalée de aShadowDepth pixels.
		/// </summary>
		public static void TextRectWithShadow(Graphics aGraphics, string aText, Font aFont, Color aColor, Color aShadowColor, int aShadowDepth,
			Rectangle aRect, ContentAlignment aAlignment, TextRenderingHint aRendering, StringTrimming aTrimming)
		{
			// Null or empty text draws nothing, not even the shadow.
			if (string.IsNullOrEmpty(aText)) return;
			using (StringFormat _Format = GetStringFormat(aAlignment, aTrimming))
			{
				// The rendering hint is set on the caller's Graphics and stays set after the call.
				aGraphics.TextRenderingHint = aRendering;
				// The shadow is drawn first, with the same format, so the text covers it; it is
				// offset right and down by the depth.
				if (aShadowDepth > 0)
					using (SolidBrush _ShadowBrush = new SolidBrush(aShadowColor))
						aGraphics.DrawString(aText, aFont, _ShadowBrush, new RectangleF(aRect.X + aShadowDepth, aRect.Y + aShadowDepth, aRect.Width, aRect.Height), _Format);
				using (SolidBrush _Brush = new SolidBrush(aColor))
					aGraphics.DrawString(aText, aFont, _Brush, new RectangleF(aRect.X, aRect.Y, aRect.Width, aRect.Height), _Format);
			}
		}

		/// <summary>
		/// StringFormat d'un alignement de contenu.
		/// </summary>
		public static StringFormat GetStringFormat(ContentAlignment aAlignment, StringTrimming aTrimming)
		{
			StringFormat _Format = new StringFormat();
			_Format.Trimming = aTrimming;
			// The column of the alignment gives the horizontal placement; the right column falls
			// to the default, Far.
			switch (aAlignment)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft: _Format.Alignment = StringAlignment.Near; break;
				case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: _Format.Alignment = StringAlignment.Center; break;
				default: _Format.Alignment = StringAlignment.Far; break;
			}
			// The row gives the vertical placement; the bottom row falls to the default, Far.
			switch (aAlignment)
			{
				case ContentAlignment.TopLeft: case ContentAlignment.TopCenter: case ContentAlignment.TopRight: _Format.LineAlignment = StringAlignment.Near; break;
				case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight: _Format.LineAlignment = StringAlignment.Center; break;
				default: _Format.LineAlignment = StringAlignment.Far; break;
			}
			return _Format;
		}

		/// <summary>
		/// Place une image et un texte l'un par rapport à l'autre (aRelation), le tout aligné dans aBound,
		/// et les dessine (l'image et/ou le texte selon aDrawImage / aDrawText). aImageSize vide = taille de l'image.
		/// </summary>
		public static void ImageText(Graphics aGraphics, Rectangle aBound, Image aImage, Size aImageSize, string aText, Font aFont, Color aColor,
			Color aShadowColor, int aShadowDepth, TextImageRelation aRelation, ContentAlignment aAlignment, int aSpacing,
			TextRenderingHint aRendering, StringTrimming aTrimming, bool aDrawImage, bool aDrawText)
		{
			Size _ImageSize = Size.Empty;
			// aImageSize is used only when both sides are positive; otherwise the image's own size
			// is used.
			if (aImage != null) _ImageSize = (aImageSize.Width > 0 && aImageSize.Height > 0) ? aImageSize : aImage.Size;
			Size _TextSize = Size.Empty;
			if (!string.IsNullOrEmpty(aText))
			{
				// Text wraps within the bound width less the shadow offset. Max(1, …) keeps the
				// width positive when the bound is narrower than the shadow.
				SizeF _Measure = aGraphics.MeasureString(aText, aFont, Math.Max(1, aBound.Width - aShadowDepth));
				// The shadow depth is added on both axes so the offset shadow fits: a measured
				// 40.2 x 13.1 with depth 2 gives 43 x 16.
				_TextSize = new Size((int)Math.Ceiling(_Measure.Width) + aShadowDepth, (int)Math.Ceiling(_Measure.Height) + aShadowDepth);
			}
			// Spacing counts only when both an image and a text are present.
			int _Spacing = (_ImageSize.IsEmpty || _TextSize.IsEmpty) ? 0 : aSpacing;
			bool _Horizontal = aRelation == TextImageRelation.ImageBeforeText || aRelation == TextImageRelation.TextBeforeImage;
			bool _Vertical = aRelation == TextImageRelation.ImageAboveText || aRelation == TextImageRelation.TextAboveImage;
			Size _Content;
			// Side by side adds widths and takes the larger height; stacked adds heights; any
			// other relation overlays, taking the larger of each.
			if (_Horizontal) _Content = new Size(_ImageSize.Width + _Spacing + _TextSize.Width, Math.Max(_ImageSize.Height, _TextSize.Height));
			else if (_Vertical) _Content = new Size(Math.Max(_ImageSize.Width, _TextSize.Width), _ImageSize.Height + _Spacing + _TextSize.Height);
			else _Content = new Size(Math.Max(_ImageSize.Width, _TextSize.Width), Math.Max(_ImageSize.Height, _TextSize.Height));
			// Only the width is limited to the bound, so the text rectangle narrows and trimming
			// applies; the height can exceed the bound.
			_Content.Width = Math.Min(_Content.Width, aBound.Width);

			// For a 100x30 bound at 0,0, content of 60x16 and MiddleCenter, the result is 60x16 at
			// (20,7).
			Rectangle _Rect = Align(aBound, _Content, aAlignment);
			Rectangle _ImageRect, _TextRect;
			switch (aRelation)
			{
				case TextImageRelation.ImageBeforeText:
					_ImageRect = new Rectangle(_Rect.X, _Rect.Y + (_Rect.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
					// The image is centred vertically at the left of the content; the text takes
					// the rest of the width after the spacing.
					_TextRect = new Rectangle(_ImageRect.Right + _Spacing, _Rect.Y, _Rect.Width - _ImageSize.Width - _Spacing, _Rect.Height);
					break;
				case TextImageRelation.TextBeforeImage:
					// The image sits at the right edge; the text starts at the left with the same
					// reduced width.
					_ImageRect = new Rectangle(_Rect.Right - _ImageSize.Width, _Rect.Y + (_Rect.Height - _ImageSize.Height) / 2, _ImageSize.Width, _ImageSize.Height);
					_TextRect = new Rectangle(_Rect.X, _Rect.Y, _Rect.Width - _ImageSize.Width - _Spacing, _Rect.Height);
					break;
				case TextImageRelation.ImageAboveText:
					_ImageRect = new Rectangle(_Rect.X + (_Rect.Width - _ImageSize.Width) / 2, _Rect.Y, _ImageSize.Width, _ImageSize.Height);
					_TextRect = new Rectangle(_Rect.X, _ImageRect.Bottom + _Spacing, _Rect.Width, _TextSize.Height);
					break;
				case TextImageRelation.TextAboveImage:
					_TextRect = new Rectangle(_Rect.X, _Rect.Y, _Rect.Width, _TextSize.Height);
					_ImageRect = new Rectangle(_Rect.X + (_Rect.Width - _ImageSize.Width) / 2, _TextRect.Bottom + _Spacing, _ImageSize.Width, _ImageSize.Height);
					break;
				default:
					// Overlay, and any other relation, centres the image in the content and gives
					// the text the whole content rectangle.
					_ImageRect = Align(_Rect, _ImageSize, ContentAlignment.MiddleCenter);
					_TextRect = _Rect;
					break;
			}
			if (aDrawImage && aImage != null) aGraphics.DrawImage(aImage, _ImageRect);
			if (aDrawText && !_TextSize.IsEmpty)
				TextRectWithShadow(aGraphics, aText, aFont, aColor, aShadowColor, aShadowDepth, _TextRect,
					_Horizontal ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter, aRendering, aTrimming);
		}

		/// <summary>
		/// Rectangle de taille aSize aligné dans aBound.
		/// </summary>
		public static Rectangle Align(Rectangle aBound, Size aSize, ContentAlignment aAlignment)
		{
			int _X = aBound.X, _Y = aBound.Y;
			switch (aAlignment)
			{
				// A left column keeps the bound's X. A size larger than the bound gives a negative
				// offset and sticks out on both sides.
				case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: _X += (aBound.Width - aSize.Width) / 2; break;
				case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: _X += aBound.Width - aSize.Width; break;
			}
			switch (aAlignment)
			{
				case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight: _Y += (aBound.Height - aSize.Height) / 2; break;
				case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: _Y += aBound.Height - aSize.Height; break;
			}
			return new Rectangle(_X, _Y, aSize.Width, aSize.Height);
		}

		/// <summary>
		/// Chemin d'un rectangle aux coins arrondis (rayon aRadius) en haut et/ou en bas.
		/// </summary>
		public static System.Drawing.Drawing2D.GraphicsPath RoundRect(Rectangle aRect, int aRadius, bool aTopRound, bool aBottomRound)
		{
			System.Drawing.Drawing2D.GraphicsPath _Path = new System.Drawing.Drawing2D.GraphicsPath();
			// The arc diameter is twice the radius, capped at the shorter side and at least 1:
			// radius 8 on 100x20 gives 16, radius 15 gives 20.
			int _D = Math.Max(1, Math.Min(aRadius * 2, Math.Min(aRect.Width, aRect.Height)));
			// A square corner adds a zero-length line at the corner point, so the figure still
			// passes through each corner in order before CloseFigure.
			if (aTopRound) _Path.AddArc(aRect.X, aRect.Y, _D, _D, 180, 90); else _Path.AddLine(aRect.X, aRect.Y, aRect.X, aRect.Y);
			if (aTopRound) _Path.AddArc(aRect.Right - _D, aRect.Y, _D, _D, 270, 90); else _Path.AddLine(aRect.Right, aRect.Y, aRect.Right, aRect.Y);
			if (aBottomRound) _Path.AddArc(aRect.Right - _D, aRect.Bottom - _D, _D, _D, 0, 90); else _Path.AddLine(aRect.Right, aRect.Bottom, aRect.Right, aRect.Bottom);
			if (aBottomRound) _Path.AddArc(aRect.X, aRect.Bottom - _D, _D, _D, 90, 90); else _Path.AddLine(aRect.X, aRect.Bottom, aRect.X, aRect.Bottom);
			_Path.CloseFigure();
			return _Path;
		}

		/// <summary>
		/// Dessine une image avec une opacité changée de aAlpha (-255..0; 0 = inchangée), en gris si aGrey,
		/// précédée de son ombre (noire, opacité changée de aShadowAlpha) décalée de aShadowWidth pixels.
		/// </summary>
		public static void Image(Graphics aGraphics, Image aImage, Rectangle aRect, int aAlpha, bool aGrey, int aShadowWidth, int aShadowAlpha)
		{
			if (aImage == null) return;
			if (aShadowWidth > 0)
				DrawWithMatrix(aGraphics, aImage, new Rectangle(aRect.X + aShadowWidth, aRect.Y + aShadowWidth, aRect.Width, aRect.Height), ColorMatrixOf(aShadowAlpha, false, true));
			DrawWithMatrix(aGraphics, aImage, aRect, ColorMatrixOf(aAlpha, aGrey, false));
		}

		private static System.Drawing.Imaging.ColorMatrix ColorMatrixOf(int aAlpha, bool aGrey, bool aBlack)
		{
			// aAlpha from -255 to 0 maps to an alpha scale from 0 to 1, clamped: -128 gives about
			// 0.5 and 0 leaves opacity unchanged.
			float _A = Math.Max(0F, Math.Min(1F, (255F + aAlpha) / 255F));
			float[][] _M;
			if (aBlack)
				_M = new float[][] { new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, _A, 0 }, new float[] { 0, 0, 0, 0, 1 } };
			else if (aGrey)
				_M = new float[][] { new float[] { 0.3F, 0.3F, 0.3F, 0, 0 }, new float[] { 0.59F, 0.59F, 0.59F, 0, 0 }, new float[] { 0.11F, 0.11F, 0.11F, 0, 0 }, new float[] { 0, 0, 0, _A, 0 }, new float[] { 0, 0, 0, 0, 1 } };
			else
				_M = new float[][] { new float[] { 1, 0, 0, 0, 0 }, new float[] { 0, 1, 0, 0, 0 }, new float[] { 0, 0, 1, 0, 0 }, new float[] { 0, 0, 0, _A, 0 }, new float[] { 0, 0, 0, 0, 1 } };
			return new System.Drawing.Imaging.ColorMatrix(_M);
		}

		private static void DrawWithMatrix(Graphics aGraphics, Image aImage, Rectangle aRect, System.Drawing.Imaging.ColorMatrix aMatrix)
		{
			using (System.Drawing.Imaging.ImageAttributes _Attributes = new System.Drawing.Imaging.ImageAttributes())
			{
				_Attributes.SetColorMatrix(aMatrix);
				// The whole source image is scaled into aRect with the matrix applied.
				aGraphics.DrawImage(aImage, aRect, 0, 0, aImage.Width, aImage.Height, GraphicsUnit.Pixel, _Attributes);
			}
		}
	}
}
