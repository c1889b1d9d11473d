// Stand-in for Android.Graphics.Typeface (Mono.Android.dll): the managed peer of
// an android.graphics.Typeface. Only what the built files use.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object
	{
		protected Typeface ()
		{
		}

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
