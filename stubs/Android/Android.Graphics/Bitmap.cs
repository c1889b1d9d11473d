// Stand-in for Android.Graphics.Bitmap (Mono.Android.dll): the managed peer of
// an android.graphics.Bitmap. Only what the built files use.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public partial class Bitmap : Java.Lang.Object
	{
		protected Bitmap ()
		{
		}

		protected Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
