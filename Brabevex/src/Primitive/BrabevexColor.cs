using System;
using System.Drawing;
using System.Globalization;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Reads the colors of a skin, written as "#RRGGBB", "R,G,B", "A,R,G,B", a color name or an ARGB number.
	/// </summary>
	public class BrabevexColor
	{
		/// <summary>The color a text names; Color.Empty when it is empty or unreadable.</summary>
		public static Color From(string text)
		{
			text = (text ?? "").Trim();
			if (text.Length == 0)
				return Color.Empty;
			try
			{
				if (text.StartsWith("#"))
					return ColorTranslator.FromHtml(text);
				string[] parts = text.Split(',');
				if (parts.Length == 3)
					return Color.FromArgb(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()));
				if (parts.Length == 4)
					return Color.FromArgb(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()), int.Parse(parts[3].Trim()));
				int argb;
				if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb))
					return Color.FromArgb(argb);
				Color named = Color.FromName(text);
				return named.IsKnownColor ? named : Color.Empty;
			}
			catch (FormatException)
			{
				return Color.Empty;
			}
			catch (ArgumentException)
			{
				return Color.Empty;
			}
		}
	}
}
