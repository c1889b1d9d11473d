/*
 * Exposes string fields of a Java DeviceInfoDPNA object as .NET properties A042 through A053. Each
 * getter and setter calls the matching Java getter or setter through JNI, converting between Java
 * and .NET strings and releasing every local reference it creates. The static connector and n_
 * methods carry calls the other way. When Java invokes a registered getter or setter on a managed
 * subclass, the connector named in the Register attribute supplies a cached delegate. That
 * delegate finds the managed peer and forwards the call to the virtual property. All outgoing
 * calls go through the shared _members table of this partial class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    /// <summary>
    /// Represents the DeviceInfoDPNA class from the Android DDNA SDK.
    /// Used to access device fingerprint fields such as A042, A043, etc.
    /// </summary>
    public partial class DeviceInfoDPNA : Java.Lang.Object
    {
        /// <summary>
        /// Virtual so a managed subclass can override it. The Register attributes tie the getter
        /// and setter to the Java getA042 and setA042 methods, and name the connector methods the
        /// runtime calls to route Java invocations into such an override.
        /// </summary>
        public virtual unsafe string A042
        {
            [Register("getA042", "()Ljava/lang/String;", "GetGetA042Handler")]
            get
            {
                // The key is the Java method name, a dot, then the JNI descriptor: () means no
                // arguments and Ljava/lang/String; a String result, so null is passed as the
                // argument array. TransferLocalRef hands the returned local reference to
                // GetString, which copies the characters into a .NET string and releases the
                // reference, so repeated reads do not pile up local references.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA042.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Descriptor (Ljava/lang/String;)V reads as one String parameter and a void return; it
            // must match the Java setter exactly for the lookup to succeed.
            [Register("setA042", "(Ljava/lang/String;)V", "GetSetA042_Ljava_lang_String_Handler")]
            set
            {
                // NewString creates a Java string holding a copy of value and returns a local
                // reference that this setter owns and has to delete itself.
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    // One slot is enough for the single String argument; stack memory avoids a
                    // heap allocation but is only valid until the setter returns, so the pointer
                    // must not be kept after the call.
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    // Runs the Java setter on this object's Java peer, reading the argument from
                    // the stack slot.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA042.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    // Deleting in finally releases the local reference even when the Java setter
                    // throws and the failure comes back as a managed exception; without it each
                    // call would leave one reference behind.
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// Connector named by the Register attribute on the A043 getter, called by the runtime when
        /// it binds a Java subclass method to managed code. The delegate is built once and kept in
        /// the static cb_getA043, so later calls return the same instance, and the static field
        /// keeps it from being collected while native code may still call it.
        /// </summary>
        private static Delegate GetGetA043Handler()
        {
            // CreateDelegate wraps n_GetA043 in the runtime's handling for calls arriving from
            // Java; _JniMarshal_PP_L matches its shape of two pointers in and one pointer out.
            cb_getA043 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA043));
            return cb_getA043;
        }

        /// <summary>
        /// Entry point Java reaches for getA043: jnienv is the calling thread's JNI environment and
        /// native__this the reference to the Java object being called.
        /// </summary>
        private static IntPtr n_GetA043(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI call, so GetObject finds the
            // managed peer without releasing the handle. Reading the virtual A043 runs a managed
            // override if there is one, and NewString returns a fresh local reference that becomes
            // the Java method's result.
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A043);
        }

        /// <summary>
        /// Connector for setA043, caching its delegate in cb_setA043_Ljava_lang_String_ on first
        /// use in the same way as the getter connector above.
        /// </summary>
        private static Delegate GetSetA043_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_V matches n_SetA043_Ljava_lang_String_: environment, receiver and
            // one String reference in, nothing returned.
            cb_setA043_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA043_Ljava_lang_String_));
            return cb_setA043_Ljava_lang_String_;
        }

        /// <summary>
        /// Reached when Java calls setA043 on a managed subclass; native_a043 is the Java String
        /// argument of that call.
        /// </summary>
        private static void n_SetA043_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a043)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference is owned by the JNI frame as well, so it is only read and
            // copied into a .NET string here, never released.
            string a43 = JNIEnv.GetString(native_a043, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override receive the value.
            @object.A043 = a43;
        }

        /// <summary>
        /// Same pattern as A042: the getter reads getA043 through JNI, the setter writes setA043
        /// with a temporary Java string, and the attributes pair each accessor with the connectors
        /// above.
        /// </summary>
        public virtual unsafe string A043
        {
            [Register("getA043", "()Ljava/lang/String;", "GetGetA043Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA043.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA043", "(Ljava/lang/String;)V", "GetSetA043_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA043.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// The cb_ fields are static, so one delegate per accessor serves every instance; which
        /// object is meant is decided later in n_GetA044 from native__this.
        /// </summary>
        private static Delegate GetGetA044Handler()
        {
            cb_getA044 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA044));
            return cb_getA044;
        }

        private static IntPtr n_GetA044(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A044);
        }

        private static Delegate GetSetA044_Ljava_lang_String_Handler()
        {
            cb_setA044_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA044_Ljava_lang_String_));
            return cb_setA044_Ljava_lang_String_;
        }

        private static void n_SetA044_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a044)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a44 = JNIEnv.GetString(native_a044, JniHandleOwnership.DoNotTransfer);
            @object.A044 = a44;
        }


        /// <summary>
        /// Method IDs are found by these key strings at run time, so a mismatch with the Java name
        /// or descriptor shows up only when the accessor first runs, not at build time.
        /// </summary>
        public virtual unsafe string A044
        {
            [Register("getA044", "()Ljava/lang/String;", "GetGetA044Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA044.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA044", "(Ljava/lang/String;)V", "GetSetA044_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA044.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA045Handler()
        {
            cb_getA045 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA045));
            return cb_getA045;
        }

        /// <summary>
        /// Returns a pointer-sized JNI reference rather than a .NET string because the value
        /// crosses back into Java, where this handle is what the caller receives as its String.
        /// </summary>
        private static IntPtr n_GetA045(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A045);
        }

        private static Delegate GetSetA045_Ljava_lang_String_Handler()
        {
            cb_setA045_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA045_Ljava_lang_String_));
            return cb_setA045_Ljava_lang_String_;
        }

        private static void n_SetA045_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a045)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a45 = JNIEnv.GetString(native_a045, JniHandleOwnership.DoNotTransfer);
            @object.A045 = a45;
        }


        /// <summary>
        /// JNI local references belong to the thread that made them, which is why the setter
        /// creates, uses and deletes its Java string inside one call on one thread.
        /// </summary>
        public virtual unsafe string A045
        {
            [Register("getA045", "()Ljava/lang/String;", "GetGetA045Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA045.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA045", "(Ljava/lang/String;)V", "GetSetA045_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA045.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA046Handler()
        {
            cb_getA046 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA046));
            return cb_getA046;
        }

        private static IntPtr n_GetA046(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A046);
        }

        private static Delegate GetSetA046_Ljava_lang_String_Handler()
        {
            cb_setA046_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA046_Ljava_lang_String_));
            return cb_setA046_Ljava_lang_String_;
        }

        /// <summary>
        /// The parameters follow JNI's native method layout: environment first, then the receiver,
        /// then the declared String argument.
        /// </summary>
        private static void n_SetA046_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a046)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a46 = JNIEnv.GetString(native_a046, JniHandleOwnership.DoNotTransfer);
            @object.A046 = a46;
        }


        /// <summary>
        /// Declared unsafe because the setter builds its argument array with stackalloc and passes
        /// a raw JniArgumentValue pointer.
        /// </summary>
        public virtual unsafe string A046
        {
            [Register("getA046", "()Ljava/lang/String;", "GetGetA046Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA046.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA046", "(Ljava/lang/String;)V", "GetSetA046_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    // The pointer targets this stack frame; InvokeVirtualVoidMethod reads it only
                    // while the call is running.
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA046.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA047Handler()
        {
            cb_getA047 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA047));
            return cb_getA047;
        }

        private static IntPtr n_GetA047(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A047);
        }

        private static Delegate GetSetA047_Ljava_lang_String_Handler()
        {
            cb_setA047_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA047_Ljava_lang_String_));
            return cb_setA047_Ljava_lang_String_;
        }

        private static void n_SetA047_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a047)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a47 = JNIEnv.GetString(native_a047, JniHandleOwnership.DoNotTransfer);
            @object.A047 = a47;
        }

        /// <summary>
        /// The getter takes no Java arguments, so no JniArgumentValue array is built and null is
        /// passed in its place.
        /// </summary>
        public virtual unsafe string A047
        {
            [Register("getA047", "()Ljava/lang/String;", "GetGetA047Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA047.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA047", "(Ljava/lang/String;)V", "GetSetA047_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA047.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA048Handler()
        {
            cb_getA048 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA048));
            return cb_getA048;
        }

        private static IntPtr n_GetA048(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A048);
        }

        private static Delegate GetSetA048_Ljava_lang_String_Handler()
        {
            cb_setA048_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA048_Ljava_lang_String_));
            return cb_setA048_Ljava_lang_String_;
        }

        private static void n_SetA048_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a048)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a48 = JNIEnv.GetString(native_a048, JniHandleOwnership.DoNotTransfer);
            @object.A048 = a48;
        }



        /// <summary>
        /// Nothing is cached on the managed side: each read of A048 is a separate JNI call to
        /// getA048 and produces a new .NET string.
        /// </summary>
        public virtual unsafe string A048
        {
            [Register("getA048", "()Ljava/lang/String;", "GetGetA048Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA048.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA048", "(Ljava/lang/String;)V", "GetSetA048_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA048.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }


        private static Delegate GetGetA049Handler()
        {
            cb_getA049 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA049));
            return cb_getA049;
        }

        private static IntPtr n_GetA049(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A049);
        }

        private static Delegate GetSetA049_Ljava_lang_String_Handler()
        {
            cb_setA049_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA049_Ljava_lang_String_));
            return cb_setA049_Ljava_lang_String_;
        }

        private static void n_SetA049_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a049)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a49 = JNIEnv.GetString(native_a049, JniHandleOwnership.DoNotTransfer);
            @object.A049 = a49;
        }


        /// <summary>
        /// The property has no backing field; the value read back after a set is whatever the Java
        /// getA049 returns.
        /// </summary>
        public virtual unsafe string A049
        {
            [Register("getA049", "()Ljava/lang/String;", "GetGetA049Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA049.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA049", "(Ljava/lang/String;)V", "GetSetA049_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA049.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA050Handler()
        {
            cb_getA050 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA050));
            return cb_getA050;
        }

        private static IntPtr n_GetA050(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A050);
        }

        private static Delegate GetSetA050_Ljava_lang_String_Handler()
        {
            cb_setA050_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA050_Ljava_lang_String_));
            return cb_setA050_Ljava_lang_String_;
        }

        private static void n_SetA050_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a050)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a50 = JNIEnv.GetString(native_a050, JniHandleOwnership.DoNotTransfer);
            @object.A050 = a50;
        }


        /// <summary>
        /// Only the base accessors call into Java, so an override that does not call base.A050
        /// leaves the Java field untouched.
        /// </summary>
        public virtual unsafe string A050
        {
            [Register("getA050", "()Ljava/lang/String;", "GetGetA050Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA050.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA050", "(Ljava/lang/String;)V", "GetSetA050_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA050.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }


        private static Delegate GetGetA051Handler()
        {
            cb_getA051 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA051));
            return cb_getA051;
        }

        private static IntPtr n_GetA051(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A051);
        }

        private static Delegate GetSetA051_Ljava_lang_String_Handler()
        {
            cb_setA051_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA051_Ljava_lang_String_));
            return cb_setA051_Ljava_lang_String_;
        }

        private static void n_SetA051_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a051)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a51 = JNIEnv.GetString(native_a051, JniHandleOwnership.DoNotTransfer);
            @object.A051 = a51;
        }


        /// <summary>
        /// If getA051 throws in Java, the getter ends with a managed exception before GetString
        /// runs, so there is no returned reference left to free.
        /// </summary>
        public virtual unsafe string A051
        {
            [Register("getA051", "()Ljava/lang/String;", "GetGetA051Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA051.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA051", "(Ljava/lang/String;)V", "GetSetA051_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA051.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA052Handler()
        {
            cb_getA052 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA052));
            return cb_getA052;
        }

        private static IntPtr n_GetA052(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A052);
        }

        private static Delegate GetSetA052_Ljava_lang_String_Handler()
        {
            cb_setA052_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA052_Ljava_lang_String_));
            return cb_setA052_Ljava_lang_String_;
        }

        private static void n_SetA052_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a052)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a52 = JNIEnv.GetString(native_a052, JniHandleOwnership.DoNotTransfer);
            @object.A052 = a52;
        }


        /// <summary>
        /// Assigning the same value twice calls setA052 twice; the setter does not compare with the
        /// current Java value first.
        /// </summary>
        public virtual unsafe string A052
        {
            [Register("getA052", "()Ljava/lang/String;", "GetGetA052Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA052.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA052", "(Ljava/lang/String;)V", "GetSetA052_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA052.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        private static Delegate GetGetA053Handler()
        {
            cb_getA053 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA053));
            return cb_getA053;
        }

        private static IntPtr n_GetA053(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A053);
        }

        private static Delegate GetSetA053_Ljava_lang_String_Handler()
        {
            cb_setA053_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA053_Ljava_lang_String_));
            return cb_setA053_Ljava_lang_String_;
        }

        private static void n_SetA053_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a053)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a53 = JNIEnv.GetString(native_a053, JniHandleOwnership.DoNotTransfer);
            @object.A053 = a53;
        }


        /// <summary>
        /// Getter and setter use separate JNI keys and separate connectors, so a subclass can
        /// override either one on its own.
        /// </summary>
        public virtual unsafe string A053
        {
            [Register("getA053", "()Ljava/lang/String;", "GetGetA053Handler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getA053.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setA053", "(Ljava/lang/String;)V", "GetSetA053_Ljava_lang_String_Handler")]
            set
            {
                IntPtr intPtr = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                    ptr[0] = new JniArgumentValue(intPtr);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setA053.(Ljava/lang/String;)V", this, ptr);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// Connector for the A054 getter, built like the others; the delegate it caches calls
        /// n_GetA054 below.
        /// </summary>
        private static Delegate GetGetA054Handler()
        {
            cb_getA054 ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA054));
            return cb_getA054;
        }

        private static IntPtr n_GetA054(IntPtr jnienv, IntPtr native__this)
        {
            // Reads A054 from the managed peer and hands Java a new String reference, the same
            // route n_GetA053 takes.
            return JNIEnv.NewString(GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).A054);
        }

        private static Delegate GetSetA054_Ljava_lang_String_Handler()
        {
            cb_setA054_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA054_Ljava_lang_String_));
            return cb_setA054_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java setA054 call to the A054 property of the peer found from native__this.
        /// </summary>
        private static void n_SetA054_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a054)
        {
            var @object = GetObject<DeviceInfoDPNA>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a54 = JNIEnv.GetString(native_a054, JniHandleOwnership.DoNotTransfer);
            // Assignment goes through the virtual property, so an override sees the new value.
            @object.A054 = a54;
        }


    }
}
