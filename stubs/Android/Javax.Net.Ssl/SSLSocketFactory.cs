// Stand-in for Javax.Net.Ssl.SSLSocketFactory (Mono.Android.dll): the managed peer of a
// javax.net.ssl.SSLSocketFactory, with the socket-making members its subclasses override.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract partial class SSLSocketFactory : Java.Lang.Object
	{
		/// <summary>
		/// Only the handle constructor exists here; Mono.Android also binds the parameterless Java
		/// constructor for subclasses.
		/// </summary>
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract Java.Net.Socket CreateSocket (string host, int port);

		public abstract Java.Net.Socket CreateSocket (string host, int port, Java.Net.InetAddress localHost, int localPort);

		public abstract Java.Net.Socket CreateSocket (Java.Net.InetAddress host, int port);

		public abstract Java.Net.Socket CreateSocket (Java.Net.InetAddress address, int port, Java.Net.InetAddress localAddress, int localPort);

		public abstract Java.Net.Socket CreateSocket (Java.Net.Socket s, string host, int port, bool autoClose);

		public abstract string [] GetDefaultCipherSuites ();

		public abstract string [] GetSupportedCipherSuites ();
	}
}
