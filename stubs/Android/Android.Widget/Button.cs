// Stand-in for Android.Widget.Button (Mono.Android.dll): the managed peer of an android.widget.Button.
using System;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : Android.Widget.TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
