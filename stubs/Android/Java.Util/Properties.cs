// Stand-in for Java.Util.Properties (Mono.Android.dll): the managed peer of a java.util.Properties.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Properties", DoNotGenerateAcw = true)]
	public partial class Properties : Java.Util.Hashtable
	{
		protected Properties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
