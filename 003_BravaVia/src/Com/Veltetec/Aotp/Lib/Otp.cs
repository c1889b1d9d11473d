/*
 * Binds the Java class com/veltetec/aotp/lib/OTP, a subclass of the bound API type, so that
 * managed code can both call it and override it. The constructor takes an Android Context and
 * creates the Java object. Close, ProvisionRequest, SetCallback and SyncRequest each make a
 * virtual JNI call into Java. For the reverse direction, each Register attribute names a
 * Get…Handler method. That method lazily builds and caches a delegate over an n_ static, which
 * maps the Java this and the argument back to managed objects and calls the virtual method, so a
 * managed override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Veltetec.Aotp.Lib
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']"
    [global::Android.Runtime.Register("com/veltetec/aotp/lib/OTP", DoNotGenerateAcw = true)]
    public partial class OTP : global::Com.Veltetec.Aotp.Lib.API
    {
        /// <summary>
        /// The new modifier hides the API class_ref, so lookups through OTP use the
        /// com/veltetec/aotp/lib/OTP class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Virtual calls resolve against com/veltetec/aotp/lib/OTP, and managed overrides are
        /// reached through the connector methods named in each Register attribute.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/veltetec/aotp/lib/OTP", typeof(OTP));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected OTP(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']/constructor[@name='OTP' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe OTP(global::Android.Content.Context? p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer is being made for an existing Java object, so no new
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The Context is cast to Java.Lang.Object to read its handle. A null Context is
                // sent as a null JNI reference.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the Context peer alive until the Java constructor has used its handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Holds the Close delegate once it has been built, so every later handler request reuses
        /// the same instance.
        /// </summary>
        static Delegate? cb_close;

        /// <summary>
        /// The runtime finds this method through the connector name in the Register attribute on
        /// Close. It wraps n_Close with JNINativeWrapper.CreateDelegate so that Java can call into
        /// it.
        /// </summary>
        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
            return cb_close;
        }

        /// <summary>
        /// Runs when Java calls close on an object that has a managed peer. DoNotTransfer wraps the
        /// Java this without taking ownership of a reference that the caller owns.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Close();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']/method[@name='close' and count(parameter)=0]"
        [Register("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close()
        {
            // If a managed override calls base.Close(), this call reaches the Java close instead
            // of looping back into the override.
            _members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
        }

        /// <summary>
        /// Caches the ProvisionRequest delegate after its first creation.
        /// </summary>
        static Delegate? cb_provisionRequest_Ljava_util_Hashtable_;
#pragma warning disable 0169
        static Delegate GetProvisionRequest_Ljava_util_Hashtable_Handler()
        {
            if (cb_provisionRequest_Ljava_util_Hashtable_ == null)
                cb_provisionRequest_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProvisionRequest_Ljava_util_Hashtable_);
            return cb_provisionRequest_Ljava_util_Hashtable_;
        }

        /// <summary>
        /// Both the instance and the Hashtable are wrapped with DoNotTransfer, because the
        /// references belong to the Java caller for the duration of the call.
        /// </summary>
        static void n_ProvisionRequest_Ljava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.ProvisionRequest(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']/method[@name='provisionRequest' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
        [Register("provisionRequest", "(Ljava/util/Hashtable;)V", "GetProvisionRequest_Ljava_util_Hashtable_Handler")]
        public virtual unsafe void ProvisionRequest(global::Java.Util.Hashtable? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null table is sent as a null JNI reference, and any other table is sent as its
                // existing handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("provisionRequest.(Ljava/util/Hashtable;)V", this, __args);
            }
            finally
            {
                // Keeps the Hashtable peer from being collected while Java still uses its handle
                // during the call.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Caches the SetCallback delegate that is built on first request.
        /// </summary>
        static Delegate? cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_;
#pragma warning disable 0169
        static Delegate GetSetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_Handler()
        {
            if (cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ == null)
                cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_);
            return cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_;
        }

        static void n_SetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java callback object is wrapped as the managed IVeltetecAppCallback interface,
            // without taking ownership of its reference.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetCallback(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.veltetec.aotp.lib.network.IVeltetecAppCallback']]"
        [Register("setCallback", "(Lcom/veltetec/aotp/lib/network/IVeltetecAppCallback;)V", "GetSetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_Handler")]
        public virtual unsafe void SetCallback(global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The callback is cast to Java.Lang.Object to obtain its JNI handle, so p0 must be
                // a Java-backed object for this cast to succeed.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCallback.(Lcom/veltetec/aotp/lib/network/IVeltetecAppCallback;)V", this, __args);
            }
            finally
            {
                // Keeps the callback peer alive until the virtual call has returned.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Caches the SyncRequest delegate after its first creation.
        /// </summary>
        static Delegate? cb_syncRequest_Ljava_util_Hashtable_;
#pragma warning disable 0169
        static Delegate GetSyncRequest_Ljava_util_Hashtable_Handler()
        {
            if (cb_syncRequest_Ljava_util_Hashtable_ == null)
                cb_syncRequest_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SyncRequest_Ljava_util_Hashtable_);
            return cb_syncRequest_Ljava_util_Hashtable_;
        }

        static void n_SyncRequest_Ljava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // SyncRequest follows the same path as ProvisionRequest: the Hashtable is wrapped
            // without ownership and passed on to the virtual method.
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SyncRequest(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='OTP']/method[@name='syncRequest' and count(parameter)=1 and parameter[1][@type='java.util.Hashtable']]"
        [Register("syncRequest", "(Ljava/util/Hashtable;)V", "GetSyncRequest_Ljava_util_Hashtable_Handler")]
        public virtual unsafe void SyncRequest(global::Java.Util.Hashtable? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The lookup key joins the method name and the JNI signature, so syncRequest is
                // selected only by its exact Hashtable parameter.
                _members.InstanceMethods.InvokeVirtualVoidMethod("syncRequest.(Ljava/util/Hashtable;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

    }
}
