/*
 * Draws one image scaled to fit the control with its aspect ratio kept, centred, and faded by an
 * alpha offset built from Opacity, the enabled state and the blink phase. A timer flips the phase,
 * and OnPaint recomputes everything from the current state on each repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	/// <summary>
	/// Image ajustée au contrôle (proportions gardées), avec opacité et clignotement.
	/// </summary>
	public class SimpleImage : Control
	{
		private Image _Image = null;
		private int _Opacity = 100;
		private Timer BlinkTimer = new Timer();
		private bool BlinkOn = true;

		public SimpleImage()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			BlinkTimer.Interval = 700;
			// Each tick flips the phase and repaints; the phase only matters while ImageBlink is
			// true.
			BlinkTimer.Tick += delegate { BlinkOn = !BlinkOn; Invalidate(); };
		}

		public Image Image { get { return _Image; } set { _Image = value; Invalidate(); } }

		/// <summary>
		/// Opacité de 0 à 100.
		/// </summary>
		public int Opacity { get { return _Opacity; } set { _Opacity = value; Invalidate(); } }

		/// <summary>
		/// Opacité retirée (sur 255) pendant la phase éteinte du clignotement.
		/// </summary>
		public int BlinkStateHideContrast { get; set; } = -180;

		/// <summary>
		/// Opacité retirée (sur 255) quand le contrôle est désactivé.
		/// </summary>
		public int DisableContrast { get; set; } = -150;

		public int ImageBlinkInterval { get { return BlinkTimer.Interval; } set { BlinkTimer.Interval = value; } }

		public bool ImageBlink
		{
			get { return BlinkTimer.Enabled; }
			// Resetting BlinkOn first makes blinking start visible and leaves the image shown when
			// blinking stops.
			set { BlinkOn = true; BlinkTimer.Enabled = value; Invalidate(); }
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Image == null || Image.Width == 0 || Image.Height == 0) return;
			// The smaller scale factor makes the image fit both ways: a 50x50 image in a 200x100
			// control gives min(4, 2) = 2, so a 100x100 square is centred.
			float _Ratio = Math.Min((float)Width / Image.Width, (float)Height / Image.Height);
			Size _Size = new Size((int)(Image.Width * _Ratio), (int)(Image.Height * _Ratio));
			Rectangle _Rect = GfxLib.Draw.Align(ClientRectangle, _Size, ContentAlignment.MiddleCenter);
			// Offset from full opacity on a 0-255 scale: Opacity 100 gives 0, and 50 gives
			// -12750/100 = -127; a disabled control adds -150 by default, for -277.
			int _Alpha = (Opacity - 100) * 255 / 100;
			if (!Enabled) _Alpha += DisableContrast;
			if (ImageBlink && !BlinkOn) _Alpha += BlinkStateHideContrast;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			GfxLib.Draw.Image(e.Graphics, Image, _Rect, _Alpha, false, 0, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) BlinkTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
