/*
 * A C# peer for a Java fingerprint authentication handler, bridging managed code and Java over
 * JNI. The constructor builds the Java object from a fingerprint manager, two buttons, an icon, an
 * error text view, an ICallback and three strings. AuthenticateMe and StopListening forward to the
 * Java methods, and the static n_ methods let Java calls reach managed overrides. The nested
 * ICallback interface carries the three outcome notifications, and ICallbackInvoker wraps a Java
 * implementation of it so managed code can call it. All instances share the static _members, which
 * caches the Java class and the field and method lookups keyed by the strings below.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Hardware.Fingerprints;
using Javax.Crypto;
using Android.Content;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace BravaVia.Mpn_android_lib.Fingerprint
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to an existing Java class by its JNI name, so no Java
    /// wrapper is produced for it and that class must be present at run time.
    /// </summary>
    [global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler", DoNotGenerateAcw=true)]
    public class FingerPrintAuthHandler : global::Android.Hardware.Fingerprints.FingerprintManager.AuthenticationCallback {
        /// <summary>
        /// The Java class is resolved once per process, and field and method IDs are cached under
        /// string keys. A key that does not match the Java declaration exactly fails only when it
        /// is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler", typeof (FingerPrintAuthHandler));

        // Metadata.xml XPath field reference: path="/package/class[@name='FingerPrintAuthHandler']/field[@name='nStrikesCounter']"
        [Register ("nStrikesCounter")]
        public static int NStrikesCounter {
            // Every read goes straight to the Java static field, with no managed copy. All
            // instances and all Java code therefore see the same counter.
            get {
                const string __id = "nStrikesCounter.I";
                var __v = _members.StaticFields.GetInt32Value (__id);
                return __v;
            }
            set {
                const string __id = "nStrikesCounter.I";
                _members.StaticFields.SetValue (__id, value);
            }
        }

        /// <summary>
        /// This handle belongs to the cached peer type and is shared, so nothing here may release
        /// it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime where this binding's class sits, so
        /// calls made on a managed subclass can be routed to this Java class's own implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java instance that already exists. transfer
        /// says whether the wrapper takes over the JNI reference it is given.
        /// </summary>
        protected FingerPrintAuthHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/package/class[@name='FingerPrintAuthHandler']/constructor[@name='FingerPrintAuthHandler' and count(parameter)=9 and parameter[1][@type='android.hardware.fingerprint.FingerprintManager'] and parameter[2][@type='android.widget.Button'] and parameter[3][@type='android.widget.Button'] and parameter[4][@type='android.widget.ImageView'] and parameter[5][@type='android.widget.TextView'] and parameter[6][@type='bravavia.mpn_android_lib.fingerprint.FingerPrintAuthHandler.Callback'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String']]"
        [Register (".ctor", "(Landroid/hardware/fingerprint/FingerprintManager;Landroid/widget/Button;Landroid/widget/Button;Landroid/widget/ImageView;Landroid/widget/TextView;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe FingerPrintAuthHandler (global::Android.Hardware.Fingerprints.FingerprintManager fingerprintManager, global::Android.Widget.Button enterPinButton, global::Android.Widget.Button cancelDialogButton, global::Android.Widget.ImageView icon, global::Android.Widget.TextView errorTextView, global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler.ICallback callback, string? fingerPrintAuthFail, string? fingerPrintAuthSuccess, string? pintoAuthenticateText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer. Creating
            // another one here would leave two Java objects for one managed instance.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference, and the finally block deletes all three
            // even if construction throws.
            IntPtr native_fingerPrintAuthFail = JNIEnv.NewString (fingerPrintAuthFail);
            IntPtr native_fingerPrintAuthSuccess = JNIEnv.NewString (fingerPrintAuthSuccess);
            IntPtr native_pintoAuthenticateText = JNIEnv.NewString (pintoAuthenticateText);
            try {
                // The nine slots must follow the parameter order of the descriptor string. A null
                // widget or callback is passed as a null Java reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue ((fingerprintManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fingerprintManager).Handle);
                __args [1] = new JniArgumentValue ((enterPinButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enterPinButton).Handle);
                __args [2] = new JniArgumentValue ((cancelDialogButton == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelDialogButton).Handle);
                __args [3] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
                __args [4] = new JniArgumentValue ((errorTextView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorTextView).Handle);
                __args [5] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                __args [6] = new JniArgumentValue (native_fingerPrintAuthFail);
                __args [7] = new JniArgumentValue (native_fingerPrintAuthSuccess);
                __args [8] = new JniArgumentValue (native_pintoAuthenticateText);
                // StartCreateInstance gets the new Java object for this.GetType(), SetHandle makes
                // this instance own that reference, and FinishCreateInstance completes the Java
                // construction with the same arguments. The three calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/fingerprint/FingerprintManager;Landroid/widget/Button;Landroid/widget/Button;Landroid/widget/ImageView;Landroid/widget/TextView;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/fingerprint/FingerprintManager;Landroid/widget/Button;Landroid/widget/Button;Landroid/widget/ImageView;Landroid/widget/TextView;Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_fingerPrintAuthFail);
                JNIEnv.DeleteLocalRef (native_fingerPrintAuthSuccess);
                JNIEnv.DeleteLocalRef (native_pintoAuthenticateText);
                // Keeping the managed wrappers reachable until here stops their Java references
                // from being released while the constructor call is still using the handles.
                GC.KeepAlive (fingerprintManager);
                GC.KeepAlive (enterPinButton);
                GC.KeepAlive (cancelDialogButton);
                GC.KeepAlive (icon);
                GC.KeepAlive (errorTextView);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// The delegate is created on first use by the getter named in the Register attribute, and
        /// the runtime calls that getter when it binds Java's authenticateMe to n_AuthenticateMe.
        /// </summary>
        static Delegate? cb_authenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
#pragma warning disable 0169
        static Delegate GetAuthenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler ()
        {
            if (cb_authenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ == null)
                cb_authenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AuthenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_);
            return cb_authenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
        }

        /// <summary>
        /// This is the entry point when Java calls authenticateMe. It wraps the receiver and the
        /// argument with DoNotTransfer, because the caller still owns those local references, and
        /// then makes a virtual call so any managed override runs.
        /// </summary>
        static void n_AuthenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The crypto object may be null here if Java passed null. AuthenticateMe accepts null
            // and forwards it as a null reference.
            var obj = global::Java.Lang.Object.GetObject<global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject> (native_obj, JniHandleOwnership.DoNotTransfer);
            __this.AuthenticateMe (obj);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FingerPrintAuthHandler']/method[@name='authenticateMe' and count(parameter)=1 and parameter[1][@type='android.hardware.fingerprint.FingerprintManager.CryptoObject']]"
        [Register ("authenticateMe", "(Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V", "GetAuthenticateMe_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler")]
        public virtual unsafe void AuthenticateMe (global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject? obj)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                // The peer members choose virtual or non-virtual dispatch from the instance's
                // runtime type. An override that calls base therefore reaches the Java
                // implementation instead of recursing back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("authenticateMe.(Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V", this, __args);
            } finally {
                GC.KeepAlive (obj);
            }
        }

        /// <summary>
        /// This follows the same lazy delegate pattern as authenticateMe, for the no-argument
        /// stopListening.
        /// </summary>
        static Delegate? cb_stopListening;
#pragma warning disable 0169
        static Delegate GetStopListeningHandler ()
        {
            if (cb_stopListening == null)
                cb_stopListening = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopListening);
            return cb_stopListening;
        }

        static void n_StopListening (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopListening ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/package/class[@name='FingerPrintAuthHandler']/method[@name='stopListening' and count(parameter)=0]"
        [Register ("stopListening", "()V", "GetStopListeningHandler")]
        public virtual unsafe void StopListening ()
        {
            // The argument pointer is null because the Java method takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("stopListening.()V", this, null);
        }

        /// <summary>
        /// The runtime picks this invoker through the interface's Register attribute whenever a
        /// Java object implementing Callback has to be surfaced as ICallback.
        /// </summary>
        [global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback", DoNotGenerateAcw=true)]
        internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback", typeof (ICallbackInvoker));

            /// <summary>
            /// This holds a global reference to the concrete Java class of the wrapped object.
            /// Method IDs are looked up on it, and Dispose releases it.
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

            public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
            }

            /// <summary>
            /// This runs before the base constructor stores the handle. A handle of the wrong class
            /// throws InvalidCastException naming both classes, instead of producing a broken
            /// wrapper.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "bravavia.mpn_android_lib.fingerprint.FingerPrintAuthHandler.Callback"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Zeroing the field after deleting the reference keeps a second Dispose from
                // deleting the same global reference again.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The class is promoted to a global reference because a local reference stops
                // being valid once the current native call returns. The local reference is deleted
                // right away.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onAuthenticationFailure_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetOnAuthenticationFailure_Ljava_lang_String_Handler ()
            {
                if (cb_onAuthenticationFailure_Ljava_lang_String_ == null)
                    cb_onAuthenticationFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationFailure_Ljava_lang_String_);
                return cb_onAuthenticationFailure_Ljava_lang_String_;
            }

            /// <summary>
            /// This entry point handles failure notifications from Java. The Java string is copied
            /// into a managed string, and a null Java string arrives as null despite the !
            /// assertion.
            /// </summary>
            static void n_OnAuthenticationFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ICallback __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnAuthenticationFailure (p0!);
            }

            /// <summary>
            /// The method ID is cached per invoker instance on the first call and then reused. The
            /// same holds for the other two ID fields.
            /// </summary>
            IntPtr id_onAuthenticationFailure_Ljava_lang_String_;
            public unsafe void OnAuthenticationFailure (string? p0)
            {
                if (id_onAuthenticationFailure_Ljava_lang_String_ == IntPtr.Zero)
                    id_onAuthenticationFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAuthenticationFailure", "(Ljava/lang/String;)V");
                // The managed message is turned into a new local reference, which is deleted once
                // the call returns.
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
                ICallback __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnAuthenticationFallback ();
            }

            IntPtr id_onAuthenticationFallback;
            public void OnAuthenticationFallback ()
            {
                if (id_onAuthenticationFallback == IntPtr.Zero)
                    id_onAuthenticationFallback = JNIEnv.GetMethodID (class_ref, "onAuthenticationFallback", "()V");
                // No argument array is needed because onAuthenticationFallback takes no
                // parameters. onAuthenticationSuccess is called the same way.
                JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationFallback);
            }

            static Delegate? cb_onAuthenticationSuccess;
#pragma warning disable 0169
            static Delegate GetOnAuthenticationSuccessHandler ()
            {
                if (cb_onAuthenticationSuccess == null)
                    cb_onAuthenticationSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationSuccess);
                return cb_onAuthenticationSuccess;
            }

            static void n_OnAuthenticationSuccess (IntPtr jnienv, IntPtr native__this)
            {
                ICallback __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnAuthenticationSuccess ();
            }

            IntPtr id_onAuthenticationSuccess;
            public void OnAuthenticationSuccess ()
            {
                if (id_onAuthenticationSuccess == IntPtr.Zero)
                    id_onAuthenticationSuccess = JNIEnv.GetMethodID (class_ref, "onAuthenticationSuccess", "()V");
                JNIEnv.CallVoidMethod  (Handle, id_onAuthenticationSuccess);
            }

        }

        // Metadata.xml XPath interface reference: path="/package/class[@name='FingerPrintAuthHandler']/interface[@name='FingerPrintAuthHandler.Callback']"
        [Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthHandler$Callback", "", "BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler/ICallbackInvoker")]
        public interface ICallback : IJavaObject, IJavaPeerable {

            // Metadata.xml XPath method reference: path="/package/class[@name='FingerPrintAuthHandler']/interface[@name='FingerPrintAuthHandler.Callback']/method[@name='onAuthenticationFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("onAuthenticationFailure", "(Ljava/lang/String;)V", "GetOnAuthenticationFailure_Ljava_lang_String_Handler:BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler/ICallbackInvoker, CALRELIX.Droid")]
            void OnAuthenticationFailure (string? p0);

            // Metadata.xml XPath method reference: path="/package/class[@name='FingerPrintAuthHandler']/interface[@name='FingerPrintAuthHandler.Callback']/method[@name='onAuthenticationFallback' and count(parameter)=0]"
            [Register ("onAuthenticationFallback", "()V", "GetOnAuthenticationFallbackHandler:BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler/ICallbackInvoker, CALRELIX.Droid")]
            void OnAuthenticationFallback ();

            // Metadata.xml XPath method reference: path="/package/class[@name='FingerPrintAuthHandler']/interface[@name='FingerPrintAuthHandler.Callback']/method[@name='onAuthenticationSuccess' and count(parameter)=0]"
            [Register ("onAuthenticationSuccess", "()V", "GetOnAuthenticationSuccessHandler:BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler/ICallbackInvoker, CALRELIX.Droid")]
            void OnAuthenticationSuccess ();

        }
    }
}
