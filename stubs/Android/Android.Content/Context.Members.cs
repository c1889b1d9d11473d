// Stand-in for the members of Android.Content.Context (Mono.Android.dll) that the app calls:
// system services, package name, resources, assets, files, starting activities. No Android
// system stands behind them: a system service is null, names and paths are empty; the package
// manager knows this one app, version 1.0.
using System;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string InputMethodService = "input_method";
		public const string NotificationService = "notification";

		Resources resources;
		PackageManager packageManager;

		public virtual string PackageName => string.Empty;

		public virtual Resources Resources => resources ??= new Resources ();

		public virtual PackageManager PackageManager => packageManager ??= new AppPackageManager ();

		public virtual AssetManager Assets => null;

		public virtual Context ApplicationContext => this;

		public virtual Java.Lang.Object GetSystemService (string name) => null;

		public virtual Java.IO.File GetExternalFilesDir (string type) => null;

		public virtual void StartActivity (Intent intent)
		{
		}

		sealed class AppPackageManager : PackageManager
		{
			public AppPackageManager () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
			}

			public override PackageInfo GetPackageInfo (string packageName, int flags) => new PackageInfo { VersionName = "1.0" };
		}
	}
}
