/*
 * A managed wrapper that lets C# call a Java object implementing AuthenticateTransactionCallback,
 * while the static n_ methods let Java reach managed implementations of the same interface. It
 * carries four notifications: success with an AuthenticationResponse, cancellation, failure with a
 * message, and fallback. The constructor validates the handle and keeps a global reference to the
 * object's concrete class. Each call lazily looks up and caches its method ID on that class, and
 * Dispose releases the class reference.
 */
using System;

using Java.Interop;

using Android.Runtime;
using BravaVia.Mobile3ds.Beans;

namespace BravaVia.Mpn_android_lib.Fingerprint
{
    // Metadata.xml XPath interface reference: path="/package[@name='bravavia.mpn_android_lib.fingerprint']/interface[@name='AuthenticateTransactionCallback']"
    [Register ("com/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback", DoNotGenerateAcw=true)]
    internal class IAuthenticateTransactionCallbackInvoker : global::Java.Lang.Object, IAuthenticateTransactionCallback {
        /// <summary>
        /// The cached peer members are shared by every invoker. Validate uses them to check that a
        /// handle is an instance of the interface.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback", typeof (IAuthenticateTransactionCallbackInvoker));

        /// <summary>
        /// This is a per-instance global reference to the wrapped object's own class, not to the
        /// interface. It stays valid until Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This returns the existing managed peer for the handle when there is one, or lets the
        /// runtime construct one such as this invoker. transfer decides who owns the reference.
        /// </summary>
        public static IAuthenticateTransactionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IAuthenticateTransactionCallback> (handle, transfer);
        }

        /// <summary>
        /// The check runs before the base constructor, so a handle to any other class throws
        /// InvalidCastException rather than being wrapped.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "bravavia.mpn_android_lib.fingerprint.AuthenticateTransactionCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Clearing the field makes a repeated Dispose skip the delete instead of freeing the
            // same global reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IAuthenticateTransactionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The object's class arrives as a local reference, which is only valid during the
            // current native call. It is copied to a global reference and the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The runtime calls this handler getter when it binds the Java method to
        /// n_OnAuthenticationSuccess. The delegate is built once and reused.
        /// </summary>
        static Delegate? cb_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_;
#pragma warning disable 0169
        static Delegate GetOnAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_Handler ()
        {
            if (cb_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_ == null)
                cb_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_);
            return cb_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_;
        }

        static void n_OnAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IAuthenticateTransactionCallback __this = global::Java.Lang.Object.GetObject<IAuthenticateTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The response is wrapped without taking ownership. If Java passed null, p0 is null
            // even though the ! assertion hides that.
            global::BravaVia.Mobile3ds.Beans.AuthenticationResponse? p0 = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AuthenticationResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAuthenticationSuccess (p0!);
        }

        IntPtr id_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_;
        public unsafe void OnAuthenticationSuccess (global::BravaVia.Mobile3ds.Beans.AuthenticationResponse p0)
        {
            // The ID is looked up on the first call and reused afterwards. The descriptor must
            // match the Java method exactly, or the lookup fails.
            if (id_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_ == IntPtr.Zero)
                id_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_ = JNIEnv.GetMethodID (class_ref, "onAuthenticationSuccess", "(Lcom/ca/mobile3ds/beans/AuthenticationResponse;)V");
            JValue* __args = stackalloc JValue [1];
            // A null response is passed to Java as a null reference.
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_, __args);
        }

        static Delegate? cb_onAuthenticationCancelled;
#pragma warning disable 0169
        static Delegate GetOnAuthenticationCancelledHandler ()
        {
            if (cb_onAuthenticationCancelled == null)
                cb_onAuthenticationCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationCancelled);
            return cb_onAuthenticationCancelled;
        }

        /// <summary>
        /// This entry point forwards Java's onAuthenticationCancelled to the managed implementation
        /// found for the receiver handle.
        /// </summary>
        static void n_OnAuthenticationCancelled (IntPtr jnienv, IntPtr native__this)
        {
            IAuthenticateTransactionCallback __this = global::Java.Lang.Object.GetObject<IAuthenticateTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAuthenticationCancelled ();
        }

        IntPtr id_onAuthenticationCancelled;
        public void OnAuthenticationCancelled ()
        {
            if (id_onAuthenticationCancelled == IntPtr.Zero)
                id_onAuthenticationCancelled = JNIEnv.GetMethodID (class_ref, "onAuthenticationCancelled", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationCancelled);
        }

        static Delegate? cb_onAuthenticationFailure_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnAuthenticationFailure_Ljava_lang_String_Handler ()
        {
            if (cb_onAuthenticationFailure_Ljava_lang_String_ == null)
                cb_onAuthenticationFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationFailure_Ljava_lang_String_);
            return cb_onAuthenticationFailure_Ljava_lang_String_;
        }

        static void n_OnAuthenticationFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IAuthenticateTransactionCallback __this = global::Java.Lang.Object.GetObject<IAuthenticateTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a managed string before dispatch, so the
            // implementation never holds the JNI reference.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAuthenticationFailure (p0!);
        }

        IntPtr id_onAuthenticationFailure_Ljava_lang_String_;
        public unsafe void OnAuthenticationFailure (string? p0)
        {
            if (id_onAuthenticationFailure_Ljava_lang_String_ == IntPtr.Zero)
                id_onAuthenticationFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAuthenticationFailure", "(Ljava/lang/String;)V");
            // The managed message becomes a local reference that exists only for this call and is
            // deleted after CallVoidMethod returns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationFailure_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate? cb_onAuthenticationFallback;
#pragma warning disable 0169
        static Delegate GetOnAuthenticationFallbackHandler ()
        {
            if (cb_onAuthenticationFallback == null)
                cb_onAuthenticationFallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationFallback);
            return cb_onAuthenticationFallback;
        }

        static void n_OnAuthenticationFallback (IntPtr jnienv, IntPtr native__this)
        {
            IAuthenticateTransactionCallback __this = global::Java.Lang.Object.GetObject<IAuthenticateTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAuthenticationFallback ();
        }

        IntPtr id_onAuthenticationFallback;
        public void OnAuthenticationFallback ()
        {
            if (id_onAuthenticationFallback == IntPtr.Zero)
                id_onAuthenticationFallback = JNIEnv.GetMethodID (class_ref, "onAuthenticationFallback", "()V");
            // The call takes no arguments, so only the receiver handle and the cached method ID
            // are passed.
            JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationFallback);
        }

    }
}
