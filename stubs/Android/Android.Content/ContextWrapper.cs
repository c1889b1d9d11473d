// Stand-in for Android.Content.ContextWrapper (Mono.Android.dll): the managed peer of
// an android.content.ContextWrapper. Only what the built files use.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Android.Content.Context
	{
		protected ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
