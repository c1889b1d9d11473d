// Stand-in for Android.Util (Mono.Android.dll): DisplayMetrics and ComplexUnitType. No screen: the
// metrics are 0.
namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public partial class DisplayMetrics : Java.Lang.Object
	{
		public int HeightPixels { get; set; }
		public int WidthPixels { get; set; }
		public float Density { get; set; }
	}
}
