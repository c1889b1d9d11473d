/*
 * Lets managed code use a Java class with three instance methods: one takes an object array and
 * returns an int, one takes a boolean and returns an int, and one takes nothing and returns a
 * boolean. The public constructor creates the Java object in two steps and binds this managed
 * object to it before the Java constructor runs. Each method forwards through the shared _members
 * table. Each method also has a cached delegate and an n_ callback, so Java calls on an object
 * backed by a managed subclass reach the virtual managed method. For the array method, contents
 * are copied back in both directions so element changes made by either side survive the call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Scottyab.Rootbeer
{
    /// <summary>
    /// DoNotGenerateAcw means the build creates no Java class for this type. The Java class named
    /// here must already exist.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/scottyab/rootbeer/RootBeerNative", DoNotGenerateAcw = true)]
    public class RootBeerNative : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table keyed by this Java class path. The constructor and all three methods look
        /// up their JNI IDs here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/scottyab/rootbeer/RootBeerNative", typeof(RootBeerNative));

        // Metadata.xml XPath class reference: path="/api/package[@name='com.scottyab.rootbeer']/class[@name='RootBeerNative']"
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "We don't expect usage of this Type to use `RootBeerNative.ThresholdType`, so this " +
            "virtual won't ever get called (and binary size can then be reduced via the " +
            "`$(_RegisterAttributeSetting)` option per https://github.com/dotnet/android/wiki/ACWs.)")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "We don't expect usage of this Type to use `RootBeerNative.ThresholdType`, so this " +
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
            Justification = "We don't expect usage of this Type to use `RootBeerNative.ThresholdType`, so this " +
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
        /// Wraps an existing Java object. transfer decides whether this wrapper takes ownership of
        /// the passed reference.
        /// </summary>
        protected RootBeerNative(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.scottyab.rootbeer']/class[@name='RootBeerNative']/constructor[@name='RootBeerNative']"
        [Register(".ctor", "()V", "")]
        public unsafe RootBeerNative() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already-set handle means a Java object exists and this managed object is its
            // peer, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
            // Passing GetType() lets creation use the runtime type, which may be a managed
            // subclass of this class.
            o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new local reference to this peer before FinishCreateInstance runs the Java
            // "()V" constructor, so the peer is registered by the time that constructor executes.
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for checkForRoot, shaped _JniMarshal_PPL_I: one reference in, one int
        /// out.
        /// </summary>
        static Delegate? cb_checkForRoot_arrayLjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetCheckForRoot_arrayLjava_lang_Object_Handler()
        {
            if (cb_checkForRoot_arrayLjava_lang_Object_ is null)
                cb_checkForRoot_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_CheckForRoot_arrayLjava_lang_Object_);
            return cb_checkForRoot_arrayLjava_lang_Object_;
        }

        static int n_CheckForRoot_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Scottyab.Rootbeer.RootBeerNative __this = global::Java.Lang.Object.GetObject<global::Com.Scottyab.Rootbeer.RootBeerNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java array into a new managed Java.Lang.Object array, and the
            // managed override works on that copy.
            var p0 = (global::Java.Lang.Object[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Java.Lang.Object));
            int __ret = __this.CheckForRoot(p0);
            // Copies the managed array back into the Java array, so elements the override replaced
            // reach the Java caller. For example, if the override sets p0[1], Java sees the new
            // element at index 1 after the call.
            if (p0 != null) JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer']/class[@name='RootBeerNative']/method[@name='checkForRoot' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
        [Register("checkForRoot", "([Ljava/lang/Object;)I", "GetCheckForRoot_arrayLjava_lang_Object_Handler")]
        public virtual unsafe int CheckForRoot(global::Java.Lang.Object[]? p0)
        {
            // NewArray creates a Java array reference holding p0's elements, for the call to read
            // and possibly change.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("checkForRoot.([Ljava/lang/Object;)I", this, __args);
                return __rm;
            }
            finally
            {
                // This block is skipped when p0 is null. Otherwise, elements changed by the Java
                // method are copied back into p0 before the local array reference is released.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps p0 alive through the Java call, because only the handle of the array built
                // from it was passed.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for setLogDebugMessages, shaped _JniMarshal_PPZ_I: a JNI boolean in, an
        /// int out.
        /// </summary>
        static Delegate? cb_setLogDebugMessages_Z;
#pragma warning disable 0169
        static Delegate GetSetLogDebugMessages_ZHandler()
        {
            if (cb_setLogDebugMessages_Z is null)
                cb_setLogDebugMessages_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_I)n_SetLogDebugMessages_Z);
            return cb_setLogDebugMessages_Z;
        }

        static int n_SetLogDebugMessages_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Scottyab.Rootbeer.RootBeerNative __this = global::Java.Lang.Object.GetObject<global::Com.Scottyab.Rootbeer.RootBeerNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the boolean from Java to the virtual method and returns its int to Java
            // unchanged.
            int __ret = __this.SetLogDebugMessages(p0);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer']/class[@name='RootBeerNative']/method[@name='setLogDebugMessages' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setLogDebugMessages", "(Z)I", "GetSetLogDebugMessages_ZHandler")]
        public virtual unsafe int SetLogDebugMessages(bool p0)
        {
            // The bool is stored as a JNI boolean argument. The int result is returned exactly as
            // the Java method gives it.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setLogDebugMessages.(Z)I", this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for wasNativeLibraryLoaded, which takes no arguments and returns a
        /// boolean.
        /// </summary>
        static Delegate? cb_wasNativeLibraryLoaded;
#pragma warning disable 0169
        static Delegate GetWasNativeLibraryLoadedHandler()
        {
            if (cb_wasNativeLibraryLoaded is null)
                cb_wasNativeLibraryLoaded = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_WasNativeLibraryLoaded);
            return cb_wasNativeLibraryLoaded;
        }

        static bool n_WasNativeLibraryLoaded(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Scottyab.Rootbeer.RootBeerNative __this = global::Java.Lang.Object.GetObject<global::Com.Scottyab.Rootbeer.RootBeerNative>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.WasNativeLibraryLoaded();
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scottyab.rootbeer']/class[@name='RootBeerNative']/method[@name='wasNativeLibraryLoaded' and count(parameter)=0]"
        [Register("wasNativeLibraryLoaded", "()Z", "GetWasNativeLibraryLoadedHandler")]
        public virtual unsafe bool WasNativeLibraryLoaded()
        {
            // No arguments, so null is passed in place of an argument buffer.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("wasNativeLibraryLoaded.()Z", this, null);
            return __rm;
        }

    }
}
