// Stand-in for Android.OS.Bundle and Android.OS.Environment's folder names (Mono.Android.dll).
namespace Android.OS
{
	public sealed partial class Bundle : Java.Lang.Object
	{
	}

	public static partial class Environment
	{
		public static string DirectoryDownloads => "Download";
	}
}
