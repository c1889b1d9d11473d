// Stand-in for Android.App.DialogFragment (Mono.Android.dll): the managed peer of an android.app.DialogFragment.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Java.Lang.Object
	{
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
