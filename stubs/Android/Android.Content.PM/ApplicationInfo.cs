// Stand-in for Android.Content.PM.ApplicationInfo (Mono.Android.dll): the managed peer of an
// android.content.pm.ApplicationInfo.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : Java.Lang.Object
	{
		protected ApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
