// Stand-in for Android.OS.BuildVersionCodes (Mono.Android.dll): the Android API levels, the type of
// Build.VERSION.SdkInt.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Tiramisu = 33,
	}
}
