/*
 * Lets managed code create a Java authentication-delegator object and call its parameterless
 * delegate method through JNI. The constructor turns a context, a fingerprint callback,
 * transaction details and a PIN string into JNI arguments and builds the Java peer. Delegate
 * dispatches virtually into Java. When Java invokes delegate, GetDelegateHandler supplies
 * n_Delegate, which finds the managed peer and calls its Delegate. Every lookup goes through the
 * shared static _members descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mpn_android_lib.Utils {
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/utils/AuthenticationDelegator", DoNotGenerateAcw=true)]
	public class AuthenticationDelegator : global::Java.Lang.Object {

		/// <summary>
		/// Cached after the first GetDelegateHandler call so the native callback wrapper is built
		/// only once.
		/// </summary>
		static Delegate? cb_delegate;
		static Delegate GetDelegateHandler ()
		{
			if (cb_delegate == null) {
				// CreateDelegate wraps n_Delegate so managed exceptions are marshalled instead of
				// crossing the JNI boundary raw.
				cb_delegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Delegate);
			}
			return cb_delegate;
		}
		static void n_Delegate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the native__this reference belongs to the JNI caller, and the
			// lookup must not release it.
			BravaVia.Mpn_android_lib.Utils.AuthenticationDelegator __this = global::Java.Lang.Object.GetObject<BravaVia.Mpn_android_lib.Utils.AuthenticationDelegator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Delegate ();
		}

		/// <summary>
		/// Keyed by the Java class name and used by every member below to resolve the class and
		/// method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/utils/AuthenticationDelegator", typeof (AuthenticationDelegator));
		
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, taking its handle as
		/// given.
		/// </summary>
		protected AuthenticationDelegator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)V", "")]
		public unsafe AuthenticationDelegator (global::Android.Content.Context? activityContext, global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback? fpacb, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? trds, string? userPin)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference freed in the finally block, whether or not construction throws.
			IntPtr native_userPin = JNIEnv.NewString (userPin);
			try {
				// The four slots follow the order of the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (activityContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (fpacb == null ? IntPtr.Zero : ((global::Java.Lang.Object) fpacb).Handle);
				__args [2] = new JniArgumentValue (trds == null ? IntPtr.Zero : trds.Handle);
				__args [3] = new JniArgumentValue (native_userPin);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)V", GetType (), __args);
				// The handle must be on this before FinishCreateInstance, which receives this as
				// the target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userPin);
				// Keeps the argument wrappers alive until their handles have been used by the Java
				// constructor.
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (fpacb);
				global::System.GC.KeepAlive (trds);
			}
		}

		[global::Android.Runtime.Register ("delegate", "()V", "GetDelegateHandler")]
		public virtual unsafe void Delegate ()
		{
			// Virtual dispatch, so a Java subclass's delegate runs. The null argument list matches
			// the ()V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("delegate.()V", this, null);
		}
		
	}
}
