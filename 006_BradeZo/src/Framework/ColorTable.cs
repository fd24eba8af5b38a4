/*
 * Holds a palette that maps NN3Color keys to MxColor values, plus an attenuation factor, and
 * resolves colors for drawing. String color ids go through ColorThemesManager to a theme. That
 * theme's user color, factory palette key or factory basic color picks a palette entry, and
 * brilliance scales its alpha. Ids that cannot be resolved give ErrorColor, and palette keys with
 * no entry give red.
 */
using System.Collections.Generic;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
	public class ColorTable
	{
		public static readonly MxColor ErrorColor = MxColor.Pink;

		private ColorThemesManager ColorThemesManager { get; set; }

		public ColorTable(Dictionary<NN3Color, MxColor> colors, float attenuation, ColorThemesManager colorThemesManager)
		{
			ColorThemesManager = colorThemesManager;
			// The dictionary is copied, so later changes to the caller's dictionary do not reach
			// this table.
			Colors = new Dictionary<NN3Color, MxColor>(colors);
			Attenuation = attenuation;
		}

		/// <summary>
		/// Copies the palette and attenuation but keeps this table's own ColorThemesManager.
		/// </summary>
		public void CopyFrom(ColorTable other)
		{
			Colors = new Dictionary<NN3Color, MxColor>(other.Colors);
			Attenuation = other.Attenuation;
		}

		public float Attenuation { get; private set; }

		internal void AddMxColor(NN3Color nn3Color, MxColor color)
		{
			bool colorExist = this.Colors.ContainsKey(nn3Color);
			if (!colorExist)
			{
				this.Colors.Add(nn3Color, color);
			}
			else
			{
				this.Colors[nn3Color] = color;
			}
		}

		private Dictionary<NN3Color, MxColor> Colors;

		public MxColor GetMxColor(string colorId)
		{
			return GetMxColor(colorId, 1);
		}

		public MxColor GetMxColor(string colorId, float brillance)
		{
			MxColor result;
			// A missing manager or a brilliance of zero or less yields ErrorColor without any
			// theme lookup.
			if (ColorThemesManager == null || brillance <= 0)
			{
				result = ErrorColor;
			}
			else
			{
				ColorTheme? colorTheme = ColorThemesManager.GetColorTheme(colorId);
				if (colorTheme == null)
				{
					result = ErrorColor;
				}
				else
				{
					ColorTheme theme = colorTheme.Value;
					// Precedence: a user color other than None wins, then a factory palette key
					// other than NODTA, then the factory basic color.
					if (theme.UserColor != BasicColors.None)
					{
						result = this.GetMxColorWithBrillance(theme.UserColor, brillance);
					}
					else
					{
						if (theme.FactoryColor != NN3Color.NODTA)
						{
							result = this.GetMxColorWithBrillance(theme.FactoryColor, brillance);
						}
						else
						{
							result = this.GetMxColorWithBrillance(theme.FactoryBasicColor, brillance);
						}
					}
				}
			}
			return result;
		}

		public MxColor GetMxColor(NN3Color nn3Color)
		{
			MxColor result;
			bool colorExist = this.Colors.TryGetValue(nn3Color, out result);
			if (colorExist == false)
			{
				// A key with no palette entry is drawn red, not ErrorColor.
				result = MxColor.Red;
			}
			return MxColor.FromArgb(result.A, result.R, result.G, result.B);
		}

		public MxColor GetMxColor(BasicColors basicColor)
		{
			NN3Color nn3Color = BasicColorTool.ConvertToNN3Color(basicColor);
			return GetMxColor(nn3Color);
		}

		public MxColor GetMxColorWithBrillance(NN3Color nn3Color, double brillance)
		{
			MxColor color = GetMxColor(nn3Color);
			return GetMxColorWithBrillance(color, brillance);
		}

		public MxColor GetMxColorWithBrillance(BasicColors basicColor, double brillance)
		{
			MxColor color = GetMxColor(basicColor);
			return GetMxColorWithBrillance(color, brillance);
		}

		public MxColor GetMxColorWithBrillance(MxColor color, double brillance)
		{
			// Only alpha is scaled, and the product is truncated: alpha 255 with brilliance 0.5
			// gives 127.
			return MxColor.FromArgb((int) (color.A * brillance), color);
		}

		public MxColor GetMxColor(NN3Color nn3Color, int alpha)
		{
			return MxColor.FromArgb(alpha, GetMxColor(nn3Color));
		}

		public MxColor GetMxColor(BasicColors basicColor, int alpha)
		{
			return MxColor.FromArgb(alpha, GetMxColor(basicColor));
		}

		public MxColor AttenuateMxColor(MxColor color)
		{
			// Scales red, green and blue by Attenuation and keeps alpha. With an attenuation of
			// 0.5, a red of 255 becomes 127.
			return MxColor.FromArgb(color.A, (int) (color.R * Attenuation), (int) (color.G * Attenuation), (int) (color.B * Attenuation));
		}
	}
}
