// Stand-in for Android.OS.Build (Mono.Android.dll): the managed peer of android.os.Build, with
// Build.VERSION.SdkInt, the device's API level: 34, Android 14, as the device's information says.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		protected Build (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			protected VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("SDK_INT")]
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) 34;
		}
	}
}
