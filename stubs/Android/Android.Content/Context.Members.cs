// Stand-in for the members of Android.Content.Context (Mono.Android.dll) that the app calls:
// system services, package name, resources, assets, files, starting activities. No Android
// system stands behind them: the notification service is the device's one, another system service is
// null, names and paths are empty; the package
// manager knows the one installed package, whose version name is the app assembly's version. The external files
// folder of a type (e.g. Download) is that folder beside the app's files folder, as a device gives one.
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

		public virtual string PackageName => string.Empty;

		public virtual Resources Resources => resources ??= new Resources ();

		public virtual PackageManager PackageManager => new InstalledPackage (GetType ().Assembly.GetName ().Version);

		public virtual AssetManager Assets => null;

		public virtual Context ApplicationContext => this;

		public virtual Java.Lang.Object GetSystemService (string name) => name == NotificationService ? Android.App.NotificationManager.Device : null;

		public virtual Java.IO.File GetExternalFilesDir (string type) =>
			new (System.IO.Directory.CreateDirectory (System.IO.Path.Combine (System.IO.Path.GetDirectoryName (Microsoft.Maui.Storage.FileSystem.AppDataDirectory), "external", type ?? string.Empty)).FullName);

		public virtual void StartActivity (Intent intent)
		{
		}
	}

	sealed class InstalledPackage (Version version) : PackageManager (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		public override PackageInfo GetPackageInfo (string packageName, int flags) => new PackageInfo { VersionName = version.ToString (3) };
	}
}
