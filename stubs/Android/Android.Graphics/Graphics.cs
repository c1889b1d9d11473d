// Stand-in for Android.Graphics (Mono.Android.dll): Color (an ARGB value), PorterDuff.Mode, PaintFlags
// and Rect as the app's renderers use them.
using System;
using System.Globalization;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b) : this (r, g, b, 255)
		{
		}

		public Color (int r, int g, int b, int a)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public static Color Transparent => new Color (0);

		public static Color White => new Color (unchecked ((int) 0xffffffff));

		public int ToArgb () => argb;

		/// <summary>"#RRGGBB" or "#AARRGGBB", as android.graphics.Color.parseColor reads them.</summary>
		public static Color ParseColor (string colorString)
		{
			// Only the two hex forms pass: a color name such as red, which Android's parseColor
			// also reads, throws ArgumentException here.
			if (string.IsNullOrEmpty (colorString) || colorString [0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new ArgumentException ("Unknown color");
			var value = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			if (colorString.Length == 7)
				value |= 0xff000000;
			return new Color (unchecked ((int) value));
		}

		public static implicit operator int (Color color) => color.argb;
	}

	public static partial class PorterDuff
	{
		public enum Mode
		{
			SrcAtop = 9,
			SrcIn = 5,
		}
	}

	[Flags]
	public enum PaintFlags
	{
		UnderlineText = 8,
	}

	public partial class Rect : Java.Lang.Object
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}
}
