/*
 * Wraps a Java class implementing IPinning. Its one bound operation, PinningValidation, passes an
 * HTTPS connection and a list of X.509 certificates to the Java pinningValidation method and
 * returns that method's boolean. Managed calls go out through the virtual wrapper. Java calls on a
 * managed subclass come back through the static n_ callback, which is reached via the cached
 * delegate named in the Register attribute and dispatches to the managed override. The shared
 * _members table resolves the constructor and the method by their JNI signatures.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace BravaVia.Mobile3ds.Services.Pinning.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.services.pinning.impl']/class[@name='CertificatePinningImpl']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/services/pinning/impl/CertificatePinningImpl", DoNotGenerateAcw=true)]
	public class CertificatePinningImpl : global::Java.Lang.Object, global::BravaVia.Mobile3ds.Services.Pinning.IPinning {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Implementation detail")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper now owns the
		/// reference.
		/// </summary>
		protected CertificatePinningImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CertificatePinningImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java instance is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The handle is set between Start and Finish so that FinishCreateInstance works on an
			// attached wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and returns the cached one afterwards.
		/// It is reached only by the name given in the Register attribute.
		/// </summary>
		static Delegate GetPinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_Handler ()
		{
			if (cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ is null)
				cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_PinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_);
			return cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_;
		}

		static bool n_PinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpsURLConnection, IntPtr native_certificateList)
		{
			// The connection and list references still belong to the Java caller, so both are
			// wrapped without taking ownership. The list is exposed as a managed IList over the
			// Java list.
			global::BravaVia.Mobile3ds.Services.Pinning.Impl.CertificatePinningImpl __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Services.Pinning.Impl.CertificatePinningImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Net.Ssl.HttpsURLConnection? httpsURLConnection = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.HttpsURLConnection> (native_httpsURLConnection, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate>? certificateList = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (native_certificateList, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PinningValidation (httpsURLConnection!, certificateList!);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("pinningValidation", "(Ljavax/net/ssl/HttpsURLConnection;Ljava/util/List;)Z", "GetPinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_Handler")]
		public virtual unsafe bool PinningValidation (global::Javax.Net.Ssl.HttpsURLConnection httpsURLConnection, global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate> certificateList)
		{
			// Turns the managed list into a Java list local reference, which the finally block
			// deletes however the call ends.
			IntPtr native_certificateList = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (certificateList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null connection is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((httpsURLConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpsURLConnection).Handle);
				__args [1] = new JniArgumentValue (native_certificateList);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("pinningValidation.(Ljavax/net/ssl/HttpsURLConnection;Ljava/util/List;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_certificateList);
				// Both managed wrappers stay reachable until after the Java call, so their handles
				// remain valid throughout.
				GC.KeepAlive (httpsURLConnection);
				GC.KeepAlive (certificateList);
			}
		}

		/// <summary>
		/// Member table for this class, built once and used by the constructor and
		/// PinningValidation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/services/pinning/impl/CertificatePinningImpl", typeof (CertificatePinningImpl));
	}
}
