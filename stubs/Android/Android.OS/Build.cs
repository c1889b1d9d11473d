// Stand-in for Android.OS.Build (Mono.Android.dll): the managed peer of android.os.Build, with
// Build.VERSION.SdkInt, the device's API level, read from the Java static field (0 here: no device).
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
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Build$VERSION", typeof (VERSION));

			protected VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("SDK_INT")]
			public static BuildVersionCodes SdkInt => (BuildVersionCodes) _members.StaticFields.GetInt32Value ("SDK_INT.I");
		}
	}
}
