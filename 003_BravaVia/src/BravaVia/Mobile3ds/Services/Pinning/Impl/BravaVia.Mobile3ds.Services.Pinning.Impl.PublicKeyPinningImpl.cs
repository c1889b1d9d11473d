/*
 * Binds a second Java IPinning implementation with the same shape as the certificate-based one.
 * The constructor creates the Java peer. PinningValidation forwards an HTTPS connection and a
 * certificate list to the Java pinningValidation and returns its boolean. The n_ callback lets
 * Java calls reach a managed override. The class itself only marshals arguments and the return
 * value across JNI, with _members resolving each call by name and signature.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace BravaVia.Mobile3ds.Services.Pinning.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.services.pinning.impl']/class[@name='PublicKeyPinningImpl']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/services/pinning/impl/PublicKeyPinningImpl", DoNotGenerateAcw=true)]
	public class PublicKeyPinningImpl : global::Java.Lang.Object, global::BravaVia.Mobile3ds.Services.Pinning.IPinning {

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
		/// Wraps an existing Java reference; transfer states whether ownership of that reference
		/// moves to this wrapper.
		/// </summary>
		protected PublicKeyPinningImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PublicKeyPinningImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java instance exists, so the constructor
			// stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Create, attach, then finish: SetHandle has to come before FinishCreateInstance
			// because the latter is handed this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate the first time it is requested and hands back the same
		/// cached delegate afterwards. It is located by the handler name in the Register attribute,
		/// hence the silenced unused-member warning.
		/// </summary>
		static Delegate GetPinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_Handler ()
		{
			if (cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ is null)
				cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_PinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_);
			return cb_pinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_;
		}

		static bool n_PinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpsURLConnection, IntPtr native_certificateList)
		{
			// Looks up the managed peer for the Java object being called, without taking over the
			// caller's reference.
			global::BravaVia.Mobile3ds.Services.Pinning.Impl.PublicKeyPinningImpl __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Services.Pinning.Impl.PublicKeyPinningImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Net.Ssl.HttpsURLConnection? httpsURLConnection = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.HttpsURLConnection> (native_httpsURLConnection, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate>? certificateList = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (native_certificateList, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual PinningValidation, so an override in a managed subclass
			// decides the boolean returned to Java.
			bool __ret = __this.PinningValidation (httpsURLConnection!, certificateList!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.services.pinning.impl']/class[@name='PublicKeyPinningImpl']/method[@name='pinningValidation' and count(parameter)=2 and parameter[1][@type='javax.net.ssl.HttpsURLConnection'] and parameter[2][@type='java.util.List']]"
		[Register ("pinningValidation", "(Ljavax/net/ssl/HttpsURLConnection;Ljava/util/List;)Z", "GetPinningValidation_Ljavax_net_ssl_HttpsURLConnection_Ljava_util_List_Handler")]
		public virtual unsafe bool PinningValidation (global::Javax.Net.Ssl.HttpsURLConnection httpsURLConnection, global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate> certificateList)
		{
			// Builds a Java list local reference from the managed certificates; the finally block
			// deletes it even when the call throws.
			IntPtr native_certificateList = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (certificateList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes Java null when no connection wrapper is given.
				__args [0] = new JniArgumentValue ((httpsURLConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpsURLConnection).Handle);
				__args [1] = new JniArgumentValue (native_certificateList);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("pinningValidation.(Ljavax/net/ssl/HttpsURLConnection;Ljava/util/List;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_certificateList);
				// Keeps the connection and list wrappers alive until the JNI call has finished
				// with their handles.
				GC.KeepAlive (httpsURLConnection);
				GC.KeepAlive (certificateList);
			}
		}

		/// <summary>
		/// Built once for this type with its Java class name; both the constructor and
		/// pinningValidation are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/services/pinning/impl/PublicKeyPinningImpl", typeof (PublicKeyPinningImpl));
	}
}
