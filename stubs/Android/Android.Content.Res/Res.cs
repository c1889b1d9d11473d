// Stand-in for Android.Content.Res (Mono.Android.dll): Configuration, Orientation, ColorStateList,
// Resources and AssetManager as the app calls them. No resource table or asset stands behind them.
using System;
using System.IO;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
	}

	public partial class Configuration : Java.Lang.Object
	{
		public Configuration ()
		{
		}

		public Configuration (Configuration o)
		{
			FontScale = o?.FontScale ?? 0;
			Orientation = o?.Orientation ?? Orientation.Undefined;
		}

		public float FontScale { get; set; }

		public Orientation Orientation { get; set; }
	}

	public partial class ColorStateList : Java.Lang.Object
	{
		ColorStateList (int color)
		{
			DefaultColor = color;
		}

		public int DefaultColor { get; }

		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (color.ToArgb ());

		public static ColorStateList ValueOf (int color) => new ColorStateList (color);
	}

	public partial class Resources : Java.Lang.Object
	{
		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public Configuration Configuration { get; } = new Configuration ();

		public Drawable GetDrawable (int id) => null;

		/// <summary>
		/// Always 0, which Android returns only for a name that has no resource.
		/// </summary>
		public int GetIdentifier (string name, string defType, string defPackage) => 0;
	}

	public partial class AssetManager : Java.Lang.Object
	{
		/// <summary>
		/// Gives null, where Android opens the asset's stream or throws IOException.
		/// </summary>
		public Stream Open (string fileName) => null;
	}
}
