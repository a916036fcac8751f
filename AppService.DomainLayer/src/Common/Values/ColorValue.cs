/*
 * Stores a color as four bytes and converts between a packed ARGB integer, an ARGB hex string,
 * System.Drawing.Color and a CSS-style rgba() string.
 */
namespace AppService.DomainLayer.Common.Values
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Text.RegularExpressions;

	public struct ColorValue
	{
		public readonly byte Red;
		public readonly byte Green;
		public readonly byte Blue;
		public readonly byte Alpha;

		/// <summary>
		/// Color.FromArgb reads the integer as 0xAARRGGBB. If anything throws, all four channels
		/// are left at zero.
		/// </summary>
		public ColorValue(int colorInt)
		{
			try
			{
				var color = Color.FromArgb(colorInt);
				Alpha = color.A;
				Red = color.R;
				Green = color.G;
				Blue = color.B;
			}
			catch (Exception)
			{
				Alpha = 0;
				Red = 0;
				Green = 0;
				Blue = 0;
			}
		}

		public ColorValue(string hexvalue)
		{
			var regex = new Regex(@"^[0-9a-fA-F]{6,8}$");
			if (hexvalue == null || !regex.IsMatch(hexvalue.Trim().ToLowerInvariant()))
			{
				throw new Exception("Invalid color string");
			}
			// A six-digit value gets an opaque FF alpha prefix. For example, "3366CC" becomes
			// "FF3366CC", which yields Alpha 255, Red 51, Green 102 and Blue 204.
			hexvalue = hexvalue.Length == 6 ? "FF" + hexvalue : hexvalue;
			Alpha = Convert.ToByte(hexvalue.Substring(0, 2), 16);
			Red = Convert.ToByte(hexvalue.Substring(2, 2), 16);
			Green = Convert.ToByte(hexvalue.Substring(4, 2), 16);
			Blue = Convert.ToByte(hexvalue.Substring(6, 2), 16);
		}

		public string ToHexString()
		{
			return Alpha.ToString("X2") + Red.ToString("X2") + Green.ToString("X2") + Blue.ToString("X2");
		}

		public string ToRGBAString()
		{
			// Alpha is scaled to the range 0 to 1 and printed with the invariant culture, so the
			// decimal separator is a period. Alpha 255 prints as 1.
			return $"rgba({Red},{Green},{Blue},{(Alpha / 255.0).ToString(CultureInfo.InvariantCulture)})";
		}

		public Color ToColor()
		{
			return Color.FromArgb(Alpha, Red, Green, Blue);
		}
	}
}
