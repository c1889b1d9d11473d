// Stand-in for Java.Net.Socket (Mono.Android.dll): the managed peer of a java.net.Socket.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public partial class Socket : Java.Lang.Object
	{
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
