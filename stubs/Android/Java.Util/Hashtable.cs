// Stand-in for Java.Util.Hashtable (Mono.Android.dll): the managed peer of a java.util.Hashtable.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public partial class Hashtable : Java.Lang.Object
	{
		protected Hashtable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
