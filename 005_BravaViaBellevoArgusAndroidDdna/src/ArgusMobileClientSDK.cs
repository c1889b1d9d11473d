/*
 * Lets managed code use a Java activity class: get its instance from a Context, configure it with
 * a string map, pass a latitude and longitude, start collection with a callback listener, and read
 * two string values. Each managed member calls the Java method named in its Register attribute
 * through the shared _members table. Strings, maps and object handles are turned into JNI
 * references on the way in, and local references this code creates are deleted afterwards. For the
 * other direction, each instance member has a lazily cached delegate and a static n_ callback: the
 * runtime registers the handler named in the attribute's third argument, so a Java call on an
 * object backed by a managed subclass reaches the virtual managed member. GetInstance is static
 * and has no such path.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    // Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']"
    [global::Android.Runtime.RegisterAttribute("com/ca/bellevo/argus/android/ddna/ArgusMobileClientSDK", DoNotGenerateAcw = true)]
    public class ArgusMobileClientSDK : global::Android.App.Activity
    {
        /// <summary>
        /// Caches the JNI class, and the method IDs found by "name.signature" keys, for this Java
        /// class. Every instance and static call below goes through this one table, so its class
        /// path must match the one in the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/ca/bellevo/argus/android/ddna/ArgusMobileClientSDK", typeof(ArgusMobileClientSDK));

        // Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']"
        internal static new IntPtr class_ref
        {
            get
            {
                // Returns the raw JNI class handle resolved through _members, for callers that
                // need the class reference itself rather than an instance.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Replaces the inherited member table, so the runtime resolves this instance's members
        /// against this class's own table rather than the Activity one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "We don't expect usage of this Type to use `ArgusMobileClientSDK.ThresholdType`, so this " +
            "virtual won't ever get called (and binary size can then be reduced via the " +
            "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Gives the runtime the Java class this binding stands for. It reads the same _members as
        /// ThresholdType, so the two always describe the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "We don't expect usage of this Type to use `ArgusMobileClientSDK.ThresholdType`, so this " +
            "virtual won't ever get called (and binary size can then be reduced via the " +
            "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "We don't expect usage of this Type to use `ArgusMobileClientSDK.ThresholdType`, so this " +
            "virtual won't ever get called (and binary size can then be reduced via the " +
            "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer tells the base class whether to take
        /// over the passed reference or leave it with the caller.
        /// </summary>
        protected ArgusMobileClientSDK(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the delegate for Java-to-managed calls of getSDKAppID. It is built at most once
        /// per successful check and then reused, and the static field keeps it reachable for as
        /// long as Java may call through it.
        /// </summary>
        static Delegate? cb_getSDKAppID;
#pragma warning disable 0169
        static Delegate GetGetSDKAppIDHandler()
        {
            // Lazy creation: the delegate is built only when the runtime first asks for this
            // handler. The cast to _JniMarshal_PP_L fixes its shape as environment pointer plus
            // object pointer, returning a reference.
            if (cb_getSDKAppID is null)
                cb_getSDKAppID = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSDKAppID);
            return cb_getSDKAppID;
        }

        /// <summary>
        /// Called from Java with the JNI environment and the target object. GetObject with
        /// DoNotTransfer finds or wraps the managed peer without taking ownership of a reference
        /// that belongs to the JNI call.
        /// </summary>
        static IntPtr n_GetSDKAppID(IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a subclass override is what Java receives. NewString
            // makes a new Java string reference, which becomes the method's return value.
            IntPtr __ret = JNIEnv.NewString(__this.SDKAppID);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for getVersion, built on first request in the same way as the
        /// getSDKAppID one.
        /// </summary>
        static Delegate? cb_getVersion;
#pragma warning disable 0169
        static Delegate GetGetVersionHandler()
        {
            if (cb_getVersion is null)
                cb_getVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVersion);
            return cb_getVersion;
        }

        /// <summary>
        /// Same flow as n_GetSDKAppID: find the peer without taking ownership, read the virtual
        /// Version, and return a new Java string.
        /// </summary>
        static IntPtr n_GetVersion(IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.NewString(__this.Version);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='getSDKAppID' and count(parameter)=0]"
        public virtual unsafe string? SDKAppID
        {
            // The third argument names GetGetSDKAppIDHandler, which links this getter to the
            // n_GetSDKAppID callback when a subclass overrides it.
            [Register("getSDKAppID", "()Ljava/lang/String;", "GetGetSDKAppIDHandler")]
            get
            {
                // InvokeVirtualObjectMethod returns a local reference to the Java string.
                // TransferLocalRef lets GetString convert it and delete that reference, so
                // repeated reads don't pile up local references.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getSDKAppID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='getVersion' and count(parameter)=0]"
        public virtual unsafe string? Version
        {
            // Links this getter to GetGetVersionHandler, so an override in a subclass can be
            // reached from Java.
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                // Same conversion as SDKAppID: the returned local reference is converted and
                // released in one step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for collectDeviceDNA. Its _JniMarshal_PPL_V shape takes one reference
        /// argument and returns nothing.
        /// </summary>
        static Delegate? cb_collectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_;
#pragma warning disable 0169
        static Delegate GetCollectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_Handler()
        {
            if (cb_collectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_ is null)
                cb_collectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_CollectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_);
            return cb_collectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_;
        }

        static void n_CollectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the listener reference as IArgusMobileClientCallback without taking ownership,
            // then calls the virtual method, so a subclass override is what runs.
            global::BravaVia.Bellevo.Argus.Android.Ddna.IArgusMobileClientCallback? listener = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.IArgusMobileClientCallback>(native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.CollectDeviceDNA(listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='collectDeviceDNA' and count(parameter)=1 and parameter[1][@type='bravavia.bellevo.argus.android.ddna.ArgusMobileClientCallback']]"
        [Register("collectDeviceDNA", "(Lcom/ca/bellevo/argus/android/ddna/ArgusMobileClientCallback;)V", "GetCollectDeviceDNA_Lcom_ca_bellevo_argus_android_ddna_ArgusMobileClientCallback_Handler")]
        public virtual unsafe void CollectDeviceDNA(global::BravaVia.Bellevo.Argus.Android.Ddna.IArgusMobileClientCallback? listener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener becomes IntPtr.Zero, which JNI passes as a Java null. Otherwise
                // the listener is cast to Java.Lang.Object to read its handle, so a listener that
                // is not a Java.Lang.Object throws InvalidCastException here.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("collectDeviceDNA.(Lcom/ca/bellevo/argus/android/ddna/ArgusMobileClientCallback;)V", this, __args);
            }
            finally
            {
                // Only the raw handle sits in the argument buffer. KeepAlive stops the managed
                // listener, and the Java reference it holds, from being collected before the Java
                // call returns.
                global::System.GC.KeepAlive(listener);
            }
        }

        static Delegate? cb_collectDeviceData_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetCollectDeviceData_Ljava_lang_String_Handler()
        {
            if (cb_collectDeviceData_Ljava_lang_String_ is null)
                cb_collectDeviceData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_CollectDeviceData_Ljava_lang_String_);
            return cb_collectDeviceData_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for collectDeviceData. It is reached only through the handler
        /// registered for an overriding subclass.
        /// </summary>
        static void n_CollectDeviceData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_deviceSignature)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer, because the incoming string reference belongs to the JNI call frame
            // and must not be deleted here.
            string? deviceSignature = JNIEnv.GetString(native_deviceSignature, JniHandleOwnership.DoNotTransfer);
            __this.CollectDeviceData(deviceSignature);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='collectDeviceData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("collectDeviceData", "(Ljava/lang/String;)V", "GetCollectDeviceData_Ljava_lang_String_Handler")]
        protected virtual unsafe void CollectDeviceData(string? deviceSignature)
        {
            // NewString creates a Java string reference that this method owns. The finally block
            // deletes it even if the Java call throws.
            IntPtr native_deviceSignature = JNIEnv.NewString(deviceSignature);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_deviceSignature);
                // Protected virtual, so only this class and subclasses can call it. The call
                // itself goes to the Java collectDeviceData.
                _members.InstanceMethods.InvokeVirtualVoidMethod("collectDeviceData.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_deviceSignature);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register("getInstance", "(Landroid/content/Context;)Lcom/ca/bellevo/argus/android/ddna/ArgusMobileClientSDK;", "")]
        public static unsafe global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? GetInstance(global::Android.Content.Context? context)
        {
            // Static call, so no instance is needed. The Context handle, or IntPtr.Zero for a null
            // context, is the only argument.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;)Lcom/ca/bellevo/argus/android/ddna/ArgusMobileClientSDK;", __args);
                // TransferLocalRef makes GetObject take over the returned local reference while it
                // finds or wraps the managed peer of the returned Java object.
                return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps context alive until the static call has finished using its raw handle.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Cached delegate for initialize. Its callback converts the Java map into an IDictionary
        /// before dispatching.
        /// </summary>
        static Delegate? cb_initialize_Ljava_util_HashMap_;
#pragma warning disable 0169
        static Delegate GetInitialize_Ljava_util_HashMap_Handler()
        {
            if (cb_initialize_Ljava_util_HashMap_ is null)
                cb_initialize_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Initialize_Ljava_util_HashMap_);
            return cb_initialize_Ljava_util_HashMap_;
        }

        static void n_Initialize_Ljava_util_HashMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_configMap)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle presents the incoming Java map as IDictionary<string, string> and
            // leaves ownership of the reference with the JNI call.
            global::System.Collections.Generic.IDictionary<string, string>? configMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_configMap, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(configMap);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
        [Register("initialize", "(Ljava/util/HashMap;)V", "GetInitialize_Ljava_util_HashMap_Handler")]
        public virtual unsafe void Initialize(global::System.Collections.Generic.IDictionary<string, string>? configMap)
        {
            // ToLocalJniHandle gives a local JNI reference to a Java map for configMap. This
            // method owns that reference and deletes it in the finally block.
            IntPtr native_configMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(configMap);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_configMap);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Ljava/util/HashMap;)V", this, __args);
            }
            finally
            {
                // The reference is deleted first, then KeepAlive holds configMap until this point,
                // because only a raw handle derived from it was passed to Java.
                JNIEnv.DeleteLocalRef(native_configMap);
                GC.KeepAlive(configMap);
            }
        }

        /// <summary>
        /// Cached delegate for setLocationDetails, shaped _JniMarshal_PPDD_V: two doubles, no
        /// result.
        /// </summary>
        static Delegate? cb_setLocationDetails_DD;
#pragma warning disable 0169
        static Delegate GetSetLocationDetails_DDHandler()
        {
            if (cb_setLocationDetails_DD is null)
                cb_setLocationDetails_DD = JNINativeWrapper.CreateDelegate((_JniMarshal_PPDD_V)n_SetLocationDetails_DD);
            return cb_setLocationDetails_DD;
        }

        static void n_SetLocationDetails_DD(IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileClientSDK>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The coordinates arrive as plain doubles and are passed through unchanged to the
            // virtual method.
            __this.SetLocationDetails(latitude, longitude);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='ArgusMobileClientSDK']/method[@name='setLocationDetails' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
        [Register("setLocationDetails", "(DD)V", "GetSetLocationDetails_DDHandler")]
        public virtual unsafe void SetLocationDetails(double latitude, double longitude)
        {
            // The doubles go straight into the argument buffer. There are no references to create
            // or delete, so no try/finally is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(latitude);
            // Order matters: the "(DD)V" signature takes latitude first. For example, 48.85 and
            // 2.35 land in slots 0 and 1. Swapping them would pass the wrong coordinates without
            // any error.
            __args[1] = new JniArgumentValue(longitude);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setLocationDetails.(DD)V", this, __args);
        }

    }
}
