using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GfxLib
{
	/// <summary>
	/// Facteur d'échelle de l'écran (dpi de l'écran / 96).
	/// </summary>
	public static class Screen
	{
		/// <summary>
		/// Lit le dpi de l'écran; 1 si l'écran ne le donne pas.
		/// </summary>
		public static void InitScaleFactor()
		{
			try
			{
				using (Graphics _Graphics = Graphics.FromHwnd(IntPtr.Zero))
					Scale.Factor.Value = _Graphics.DpiX / 96F;
			}
			catch (Exception)
			{
				Scale.Factor.Value = 1F;
			}
			if (Scale.Factor.Value <= 0) Scale.Factor.Value = 1F;
		}

		public static class Scale
		{
			public static class Factor
			{
				public static float Value = 1F;

				public static int ToInt(int aValue)
				{
					return (int)Math.Round(aValue * Value);
				}

				public static Size ToSize(Size aSize)
				{
					return new Size(ToInt(aSize.Width), ToInt(aSize.Height));
				}

				public static Font ToFont(Font aFont)
				{
					if (Value == 1F) return aFont;
					return new Font(aFont.FontFamily, aFont.Size * Value, aFont.Style, aFont.Unit);
				}

				public static class Controls
				{
					/// <summary>
					/// Met à l'échelle les contrôles (position, taille, police) quand le facteur n'est pas 1.
					/// </summary>
					public static void Set(Control.ControlCollection aControls, IContainer aComponents)
					{
						if (Value == 1F) return;
						foreach (Control _Control in aControls)
						{
							_Control.Scale(new SizeF(Value, Value));
							SetFont(_Control);
						}
					}

					private static void SetFont(Control aControl)
					{
						aControl.Font = ToFont(aControl.Font);
						foreach (Control _Control in aControl.Controls) SetFont(_Control);
					}
				}
			}
		}
	}
}
