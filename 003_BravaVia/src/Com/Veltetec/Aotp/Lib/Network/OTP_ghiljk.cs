/*
 * Binds a Java class that extends SSLSocketFactory so managed code can create it and call its
 * socket and cipher-suite methods. Each override forwards to the Java implementation through
 * _members with a nonvirtual call. On the way it turns strings into JNI local references and wraps
 * the Java objects that come back. The class is sealed, so no managed subclass can change that
 * dispatch. The parameterless constructor creates the backing Java object, while the internal one
 * only wraps a handle that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.Network {
	/// <java-name>com/veltetec/aotp/lib/network/OTP_ghiljk</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/OTP_ghiljk", DoNotGenerateAcw=true)]
	public sealed partial class OTP_ghiljk : global::Javax.Net.Ssl.SSLSocketFactory {

		/// <summary>
		/// The new modifier hides the base class_ref; this one returns the reference for this Java
		/// class held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/network/OTP_ghiljk", typeof (OTP_ghiljk));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists: it attaches to the given handle and creates no
		/// Java object.
		/// </summary>
		internal OTP_ghiljk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/constructor[@name='OTP_ghiljk' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OTP_ghiljk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached after base construction, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the no-argument signature, and
				// SetHandle takes over its local reference. FinishCreateInstance then runs the
				// Java constructor, so the managed peer is bound before that constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='createSocket' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("createSocket", "(Ljava/lang/String;I)Ljava/net/Socket;", "")]
		public sealed override unsafe global::Java.Net.Socket? CreateSocket (string? p0, int p1)
		{
			// The host string becomes a JNI local reference, and the finally block deletes it even
			// if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A nonvirtual call runs this Java class's own createSocket instead of dispatching
				// back into an override; the returned local reference is handed to the wrapper,
				// which takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createSocket.(Ljava/lang/String;I)Ljava/net/Socket;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='createSocket' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.net.InetAddress'] and parameter[4][@type='int']]"
		[Register ("createSocket", "(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", "")]
		public sealed override unsafe global::Java.Net.Socket? CreateSocket (string? p0, int p1, global::Java.Net.InetAddress? p2, int p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createSocket.(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds the InetAddress wrapper until after the call, so it cannot be
				// collected and release its Java handle while Java still uses it.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='createSocket' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[Register ("createSocket", "(Ljava/net/InetAddress;I)Ljava/net/Socket;", "")]
		public sealed override unsafe global::Java.Net.Socket? CreateSocket (global::Java.Net.InetAddress? p0, int p1)
		{
			// No string is passed here, so there is no local reference to delete; the finally only
			// keeps p0 alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='createSocket' and count(parameter)=4 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int'] and parameter[3][@type='java.net.InetAddress'] and parameter[4][@type='int']]"
		[Register ("createSocket", "(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", "")]
		public sealed override unsafe global::Java.Net.Socket? CreateSocket (global::Java.Net.InetAddress? p0, int p1, global::Java.Net.InetAddress? p2, int p3)
		{
			// Both InetAddress wrappers are kept alive in the finally, one for the remote address
			// and one for the local one.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createSocket.(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='createSocket' and count(parameter)=4 and parameter[1][@type='java.net.Socket'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("createSocket", "(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", "")]
		public sealed override unsafe global::Java.Net.Socket? CreateSocket (global::Java.Net.Socket? p0, string? p1, int p2, bool p3)
		{
			// Per SSLSocketFactory, this overload layers over the existing socket p0 for host p1
			// and port p2, with p3 as the autoClose flag.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createSocket.(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='getDefaultCipherSuites' and count(parameter)=0]"
		[Register ("getDefaultCipherSuites", "()[Ljava/lang/String;", "")]
		public sealed override unsafe string[] GetDefaultCipherSuites ()
		{
			// The ID joins the Java method name with its JNI signature, the form _members uses to
			// find the method.
			const string __id = "getDefaultCipherSuites.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetArray takes ownership of the returned local reference and converts the Java
			// String array into a managed string array.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib.network']/class[@name='OTP_ghiljk']/method[@name='getSupportedCipherSuites' and count(parameter)=0]"
		[Register ("getSupportedCipherSuites", "()[Ljava/lang/String;", "")]
		public sealed override unsafe string[] GetSupportedCipherSuites ()
		{
			const string __id = "getSupportedCipherSuites.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This is the same conversion as GetDefaultCipherSuites, applied to the Java class's
			// supported list.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}
	}
}
