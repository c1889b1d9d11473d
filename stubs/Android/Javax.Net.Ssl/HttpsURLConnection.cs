// Stand-in for Javax.Net.Ssl.HttpsURLConnection (Mono.Android.dll): the managed peer of a javax.net.ssl.HttpsURLConnection.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/HttpsURLConnection", DoNotGenerateAcw = true)]
	public abstract partial class HttpsURLConnection : Java.Lang.Object
	{
		protected HttpsURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
