// Stand-in for Android.OS.Parcel (Mono.Android.dll): the managed peer of
// an android.os.Parcel. Only what the built files use.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public partial class Parcel : Java.Lang.Object
	{
		protected Parcel ()
		{
		}

		protected Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
