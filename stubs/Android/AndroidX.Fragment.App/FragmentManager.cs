// Stand-in for AndroidX.Fragment.App.FragmentManager (binding package Xamarin.AndroidX.Fragment): the
// managed peer of an androidx.fragment.app.FragmentManager. Only what the built files use.
using System;
using Android.Runtime;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract partial class FragmentManager : Java.Lang.Object
	{
		protected FragmentManager ()
		{
		}

		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
