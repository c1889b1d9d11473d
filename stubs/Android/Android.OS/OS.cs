// Stand-in for Android.OS (Mono.Android.dll): Bundle, Build.VERSION, BuildVersionCodes and the
// Environment folder names. No device: the SDK level is 0.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Tiramisu = 33,
	}

	public sealed class Bundle : Java.Lang.Object
	{
	}

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => 0;
		}
	}

	public static class Environment
	{
		public static string DirectoryDownloads => "Download";
	}
}
