/*
 * Lets managed code call the setters of a Java class through JNI, and lets Java call back into
 * managed overrides of those setters. In the managed-to-Java direction, each setter packs its
 * single argument into a one-slot argument array, looks up the Java method in the shared _members
 * table by a name-plus-signature id, invokes it on this object's Java peer, and wraps the returned
 * Java reference as a LiveVideo. In the Java-to-managed direction, each Get...Handler named in a
 * Register attribute lazily builds and caches a delegate around a static n_ method. That n_ method
 * turns the raw JNI handles back into managed objects, calls the virtual setter, and returns a
 * fresh local reference. Class and type lookups at the bottom of the class all read from the same
 * _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calberel.Tracker
{
    /// <summary>
	/// <para>Class to tag Live video broadcasting.</para>
	/// </summary>
	/// <java-name>
	/// com/calberel/tracker/LiveVideo
	/// </java-name>
    [global::Android.Runtime.Register("com/calberel/tracker/LiveVideo", DoNotGenerateAcw = true)]
    public class LiveVideo : global::Com.Calberel.Tracker.RichMedia
    {
        /// <java-name>
        /// setAction
        /// </java-name>
        [global::Android.Runtime.Register("setAction", "(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveVideo;", "GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetAction(global::Com.Calberel.Tracker.RichMedia.Action? action)
        {
            // The id is the Java method name, a dot, then its JNI signature, exactly as in the
            // Register attribute above; _members resolves the Java method from this text, so
            // changing either half breaks the lookup.
            const string __id = "setAction.(Lcom/calberel/tracker/RichMedia$Action;)Lcom/calberel/tracker/LiveVideo;";
            try
            {
                // A single slot because setAction takes one argument; the stack memory is valid
                // only until this method returns, which is long enough since the Java call
                // completes inside it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null action is sent as IntPtr.Zero, so the Java method receives null;
                // otherwise the existing handle of the wrapper is passed as is, without creating a
                // new JNI reference.
                __args[0] = new JniArgumentValue((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object)action).Handle);
                // Calls the Java setAction on this object's Java peer with the packed argument and
                // returns a reference to whatever the Java method returned.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper lookup, which
                // takes over releasing it, so the caller must not delete __rm afterwards.
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The raw handle taken from action was not a new reference, so the managed wrapper
                // must stay reachable until the Java call has finished; otherwise it could be
                // collected and its handle released mid-call.
                global::System.GC.KeepAlive(action);
            }
        }

        /// <summary>
        /// Holds the delegate in a static field so it stays reachable for as long as Java may call
        /// through it; it stays null until the handler method below first runs.
        /// </summary>
        static Delegate? cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;

        /// <summary>
        /// Builds the delegate on the first call and returns the same instance afterwards; there is
        /// no lock, so concurrent first calls can each create one, and the last assignment wins.
        /// </summary>
        static Delegate GetSetAction_Lcom_calberel_tracker_RichMedia_Action_Handler()
        {
            if (cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ is null)
                cb_setAction_Lcom_calberel_tracker_RichMedia_Action_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetAction_Lcom_calberel_tracker_RichMedia_Action_);
            return cb_setAction_Lcom_calberel_tracker_RichMedia_Action_;
        }

        /// <summary>
        /// The entry point Java reaches for setAction: jnienv is the calling thread's JNI
        /// environment, native__this is the Java object being called, and native_action is the raw
        /// argument handle.
        /// </summary>
        static IntPtr n_SetAction_Lcom_calberel_tracker_RichMedia_Action_(IntPtr jnienv, IntPtr native__this, IntPtr native_action)
        {
            // DoNotTransfer because the Java caller still owns these incoming references; the !
            // asserts that a managed peer exists for the Java object.
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null native_action yields a null action, which SetAction then forwards as
            // IntPtr.Zero.
            global::Com.Calberel.Tracker.RichMedia.Action? action = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.RichMedia.Action>(native_action, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual SetAction, so a managed subclass override runs; ToLocalJniHandle
            // makes a new local reference to the result, which is what the Java caller receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetAction(action));
            return __ret;
        }

        /// <java-name>
        /// setBuffering
        /// </java-name>
        [global::Android.Runtime.Register("setBuffering", "(Z)Lcom/calberel/tracker/LiveVideo;", "GetSetBuffering_ZHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetBuffering(bool isBuffering)
        {
            // Same id rule as setAction; Z in the signature is the JNI code for a Java boolean.
            const string __id = "setBuffering.(Z)Lcom/calberel/tracker/LiveVideo;";

            // A bool is passed by value, so no handle is created and no try/finally cleanup is
            // needed, unlike the string setters.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isBuffering);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The returned local reference is handed over as in SetAction.
            return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cache for the setBuffering callback delegate, filled on first use by the handler below.
        /// </summary>
        static Delegate? cb_setBuffering_Z;

        static Delegate GetSetBuffering_ZHandler()
        {
            // Same lazy one-time creation as the setAction handler; the cast differs because the
            // argument is a bool rather than a handle.
            if (cb_setBuffering_Z is null)
                cb_setBuffering_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetBuffering_Z);
            return cb_setBuffering_Z;
        }

        /// <summary>
        /// The boolean arrives already converted from JNI, so only the receiver needs unwrapping.
        /// </summary>
        static IntPtr n_SetBuffering_Z(IntPtr jnienv, IntPtr native__this, bool isBuffering)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetBuffering(isBuffering));
            return __ret;
        }

        /// <java-name>
        /// setChapter1
        /// </java-name>
        [global::Android.Runtime.Register("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetSetChapter1_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetChapter1(string? chapter1)
        {
            const string __id = "setChapter1.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;";
            // NewString creates a Java string from the managed one as a new local reference; for a
            // null string it returns IntPtr.Zero, so Java receives null.
            IntPtr native_chapter1 = JNIEnv.NewString(chapter1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_chapter1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting in finally releases the string's local reference even if the Java call
                // throws; the local reference is no longer needed once the call returns, because
                // anything Java keeps must be held through its own references.
                JNIEnv.DeleteLocalRef(native_chapter1);
            }
        }

        static Delegate? cb_setChapter1_Ljava_lang_String_;

        static Delegate GetSetChapter1_Ljava_lang_String_Handler()
        {
            if (cb_setChapter1_Ljava_lang_String_ is null)
                cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetChapter1_Ljava_lang_String_);
            return cb_setChapter1_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for setChapter1; native_chapter1 is a Java string reference still owned
        /// by the caller.
        /// </summary>
        static IntPtr n_SetChapter1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_chapter1)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string into a managed string, or yields null for a null
            // handle, without releasing the caller's reference.
            string? chapter1 = JNIEnv.GetString(native_chapter1, JniHandleOwnership.DoNotTransfer);
            // The managed string is passed to the virtual SetChapter1, which turns it back into a
            // new Java string before calling Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter1(chapter1));
            return __ret;
        }

        /// <java-name>
        /// setChapter2
        /// </java-name>
        [global::Android.Runtime.Register("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetSetChapter2_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetChapter2(string? chapter2)
        {
            const string __id = "setChapter2.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;";
            // Same string handling as SetChapter1: one local reference is created here and
            // released in the finally block.
            IntPtr native_chapter2 = JNIEnv.NewString(chapter2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_chapter2);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Released after the call for the same reason as in SetChapter1.
                JNIEnv.DeleteLocalRef(native_chapter2);
            }
        }

        static Delegate? cb_setChapter2_Ljava_lang_String_;

        static Delegate GetSetChapter2_Ljava_lang_String_Handler()
        {
            if (cb_setChapter2_Ljava_lang_String_ is null)
                cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetChapter2_Ljava_lang_String_);
            return cb_setChapter2_Ljava_lang_String_;
        }

        static IntPtr n_SetChapter2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_chapter2)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copied into a managed string as in the setChapter1 callback.
            string? chapter2 = JNIEnv.GetString(native_chapter2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter2(chapter2));
            return __ret;
        }

        /// <java-name>
        /// setChapter3
        /// </java-name>
        [global::Android.Runtime.Register("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetSetChapter3_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetChapter3(string? chapter3)
        {
            const string __id = "setChapter3.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;";
            // Same create-then-release pattern as the other string setters.
            IntPtr native_chapter3 = JNIEnv.NewString(chapter3);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_chapter3);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_chapter3);
            }
        }

        static Delegate? cb_setChapter3_Ljava_lang_String_;

        static Delegate GetSetChapter3_Ljava_lang_String_Handler()
        {
            if (cb_setChapter3_Ljava_lang_String_ is null)
                cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetChapter3_Ljava_lang_String_);
            return cb_setChapter3_Ljava_lang_String_;
        }

        static IntPtr n_SetChapter3_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_chapter3)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copied into a managed string; the caller keeps ownership of native_chapter3.
            string? chapter3 = JNIEnv.GetString(native_chapter3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetChapter3(chapter3));
            return __ret;
        }

        /// <java-name>
        /// setEmbedded
        /// </java-name>
        [global::Android.Runtime.Register("setEmbedded", "(Z)Lcom/calberel/tracker/LiveVideo;", "GetSetEmbedded_ZHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetEmbedded(bool isEmbedded)
        {
            const string __id = "setEmbedded.(Z)Lcom/calberel/tracker/LiveVideo;";

            // A bool goes straight into the argument slot, as in SetBuffering.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isEmbedded);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_setEmbedded_Z;

        static Delegate GetSetEmbedded_ZHandler()
        {
            // Created once and cached, following the same pattern as the other handlers.
            if (cb_setEmbedded_Z is null)
                cb_setEmbedded_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetEmbedded_Z);
            return cb_setEmbedded_Z;
        }

        static IntPtr n_SetEmbedded_Z(IntPtr jnienv, IntPtr native__this, bool isEmbedded)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetEmbedded(isEmbedded));
            return __ret;
        }

        /// <java-name>
        /// setLevel2
        /// </java-name>
        [global::Android.Runtime.Register("setLevel2", "(I)Lcom/calberel/tracker/LiveVideo;", "GetSetLevel2_IHandler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetLevel2(int level2)
        {
            const string __id = "setLevel2.(I)Lcom/calberel/tracker/LiveVideo;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(level2);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_setLevel2_I;

        static Delegate GetSetLevel2_IHandler()
        {
            if (cb_setLevel2_I is null)
                cb_setLevel2_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SetLevel2_I);
            return cb_setLevel2_I;
        }

        static IntPtr n_SetLevel2_I(IntPtr jnienv, IntPtr native__this, int level2)
        {
            // The int argument needs no conversion; only the receiver is looked up.
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetLevel2(level2));
            return __ret;
        }

        /// <java-name>
        /// setName
        /// </java-name>
        [global::Android.Runtime.Register("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetSetName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetName(string? name)
        {
            const string __id = "setName.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;";
            // The name string becomes a local reference that the finally block releases.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        static Delegate? cb_setName_Ljava_lang_String_;

        static Delegate GetSetName_Ljava_lang_String_Handler()
        {
            if (cb_setName_Ljava_lang_String_ is null)
                cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetName_Ljava_lang_String_);
            return cb_setName_Ljava_lang_String_;
        }

        static IntPtr n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string arrives here as a null name.
            string? name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetName(name));
            return __ret;
        }

        /// <java-name>
        /// setWebDomain
        /// </java-name>
        [global::Android.Runtime.Register("setWebDomain", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;", "GetSetWebDomain_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Calberel.Tracker.LiveVideo SetWebDomain(string? webDomain)
        {
            const string __id = "setWebDomain.(Ljava/lang/String;)Lcom/calberel/tracker/LiveVideo;";
            // The web-domain string is marshalled the same way as the other string arguments.
            IntPtr native_webDomain = JNIEnv.NewString(webDomain);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_webDomain);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_webDomain);
            }
        }

        static Delegate? cb_setWebDomain_Ljava_lang_String_;

        static Delegate GetSetWebDomain_Ljava_lang_String_Handler()
        {
            if (cb_setWebDomain_Ljava_lang_String_ is null)
                cb_setWebDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetWebDomain_Ljava_lang_String_);
            return cb_setWebDomain_Ljava_lang_String_;
        }

        static IntPtr n_SetWebDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_webDomain)
        {
            global::Com.Calberel.Tracker.LiveVideo __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copied out of the Java string before the managed setter runs.
            string? webDomain = JNIEnv.GetString(native_webDomain, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetWebDomain(webDomain));
            return __ret;
        }

        /// <summary>
        /// The single member table for this class, keyed by the Java class name and tied to
        /// LiveVideo; every setter above resolves its Java method through it, using the id strings
        /// as keys.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/calberel/tracker/LiveVideo", typeof(LiveVideo));

        /// <summary>
        /// Hides the inherited class_ref so that code in this assembly gets the Java class handle
        /// for this class rather than for RichMedia.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor here; it wraps an existing Java object, and transfer states whether
        /// the wrapper takes ownership of javaReference, as GetObject does when it builds a wrapper
        /// for a returned handle.
        /// </summary>
        protected LiveVideo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
