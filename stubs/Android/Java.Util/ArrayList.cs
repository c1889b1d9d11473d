// Stand-in for Java.Util.ArrayList (Mono.Android.dll): the managed peer of a java.util.ArrayList.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class ArrayList : Java.Lang.Object
	{
		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
