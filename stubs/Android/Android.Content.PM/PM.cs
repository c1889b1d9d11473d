// Stand-in for Android.Content.PM (Mono.Android.dll): the package manager and the enums the app's
// activity attributes and permission checks name.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
	}

	public abstract partial class PackageManager : Java.Lang.Object
	{
		public abstract PackageInfo GetPackageInfo (string packageName, int flags);
	}
}
