// Stand-in for Java.Net.InetAddress (Mono.Android.dll): the managed peer of a java.net.InetAddress.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object
	{
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
