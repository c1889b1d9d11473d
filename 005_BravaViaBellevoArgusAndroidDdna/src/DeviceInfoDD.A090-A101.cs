/*
 * Exposes a run of string properties of a Java object to .NET code, and lets Java call back into
 * managed overrides of those properties, converting each value across JNI in both directions. Each
 * property getter and setter looks up its Java method through the shared _members table using a
 * name-plus-signature key. It invokes that method on this object's Java peer, converts between
 * Java and .NET strings, and releases the JNI local references it creates. Going the other way,
 * each static handler factory lazily builds and caches a delegate around an n_ method. That n_
 * method finds the managed object for the Java this pointer and reads or writes the same property.
 * The Register attributes tie each accessor to its Java name, its JNI signature and its handler
 * factory, so the runtime can find these pieces by name.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace BravaVia.Bellevo.Argus.Android.Ddna;

public partial class DeviceInfoDD
{
    /// <summary>
    /// Virtual, so a managed subclass can override it. The n_ callbacks reach such an override
    /// through virtual dispatch, while this base body only forwards to the Java getA090 and
    /// setA090.
    /// </summary>
    public virtual unsafe string A090
    {
        // The three arguments are the Java method name, its JNI signature and the name of the
        // static method that supplies the callback delegate. The signature here means no
        // parameters and a java.lang.String result. The runtime locates that factory by this
        // string, so renaming the factory breaks the link.
        [Register("getA090", "()Ljava/lang/String;", "GetGetA090Handler")]
        get
        {
            // The key is the Java method name, a dot, then the JNI signature. _members resolves
            // the method by this exact text, so it must match the Java declaration character for
            // character.
            const string __id = "getA090.()Ljava/lang/String;";
            // Null is passed for the argument buffer because the getter takes no parameters. The
            // result wraps a JNI reference to the returned Java string, whose handle is zero when
            // Java returns null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // TransferLocalRef hands the local reference to GetString, which copies the text into
            // a .NET string and then deletes the reference. A zero handle comes back as a null
            // string.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // The signature (Ljava/lang/String;)V means one String parameter and a void return,
        // matching the single argument slot filled below.
        [Register("setA090", "(Ljava/lang/String;)V", "GetSetA090_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA090.(Ljava/lang/String;)V";
            // NewString creates a JNI local reference owned by this call. A null value gives a
            // zero handle, which Java receives as null.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                // One slot is enough for the single String parameter. The stackalloc is why the
                // property is marked unsafe, and the buffer needs no freeing.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Runs even when the Java call throws, so the reference from NewString is always
                // released. JNI local reference tables have limited capacity, and repeated sets on
                // one thread could otherwise fill the table.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Found by the runtime through the name in A091's getter Register attribute. On first use it
    /// builds the callback delegate and stores it in cb_getA091. Later calls return that same
    /// instance, and the static field keeps the delegate referenced while native code may still
    /// call it.
    /// </summary>
    static Delegate GetGetA091Handler()
    {
        if (cb_getA091 == null)
            cb_getA091 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA091));
        return cb_getA091;
    }

    /// <summary>
    /// Entry point Java reaches when getA091 runs on a Java object backed by a managed subclass.
    /// jnienv is the calling thread's JNI environment, and native__this is the Java object.
    /// </summary>
    static IntPtr n_GetA091(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer is used because the this reference belongs to the JNI caller and must not
        // be deleted here. GetObject returns the managed object paired with that Java object.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Virtual dispatch reaches a managed override of A091. NewString makes a fresh local
        // reference that is returned to the Java caller, so it is deliberately not deleted here.
        return JNIEnv.NewString(__this.A091);
    }

    /// <summary>
    /// Uses the same lazy caching as the getter factory, keyed to the setter's Register name. Its
    /// delegate takes the environment, the Java this and one String, and returns nothing.
    /// </summary>
    static Delegate GetSetA091_Ljava_lang_String_Handler()
    {
        if (cb_setA091_Ljava_lang_String_ == null)
            cb_setA091_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA091_Ljava_lang_String_));
        return cb_setA091_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed path for setA091. native_a091 is the String argument Java passed.
    /// </summary>
    static void n_SetA091_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a091)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // DoNotTransfer again, because the argument reference is owned by the Java caller, so
        // GetString only copies the text. A null Java argument becomes a null string.
        var a091 = JNIEnv.GetString(native_a091, JniHandleOwnership.DoNotTransfer);
        // Assigning through the virtual property runs a managed override when one exists.
        __this.A091 = a091;
    }

    /// <summary>
    /// Mirrors A090 exactly. The getA091 and setA091 handler factories above are named in its
    /// Register attributes.
    /// </summary>
    public virtual unsafe string A091
    {
        [Register("getA091", "()Ljava/lang/String;", "GetGetA091Handler")]
        get
        {
            const string __id = "getA091.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA091", "(Ljava/lang/String;)V", "GetSetA091_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA091.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// The first call fills cb_getA092, and every later call returns that cached delegate. The
    /// Register string on A092's getter is the only thing that names this method.
    /// </summary>
    static Delegate GetGetA092Handler()
    {
        if (cb_getA092 == null)
            cb_getA092 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA092));
        return cb_getA092;
    }

    /// <summary>
    /// Resolves the managed object for the Java this, reads A092, and returns a new Java string to
    /// the caller.
    /// </summary>
    static IntPtr n_GetA092(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(__this.A092);
    }

    static Delegate GetSetA092_Ljava_lang_String_Handler()
    {
        if (cb_setA092_Ljava_lang_String_ == null)
            cb_setA092_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA092_Ljava_lang_String_));
        return cb_setA092_Ljava_lang_String_;
    }

    /// <summary>
    /// The incoming String is copied into .NET before the property assignment, so the managed
    /// setter never sees a raw JNI handle.
    /// </summary>
    static void n_SetA092_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a092)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a092 = JNIEnv.GetString(native_a092, JniHandleOwnership.DoNotTransfer);
        __this.A092 = a092;
    }

    public virtual unsafe string A092
    {
        [Register("getA092", "()Ljava/lang/String;", "GetGetA092Handler")]
        get
        {
            // For A092 the key reads getA092 followed by ()Ljava/lang/String;, which matches the
            // signature in the Register attribute two lines up.
            const string __id = "getA092.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA092", "(Ljava/lang/String;)V", "GetSetA092_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA092.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // If the Java setter throws, the finally block still deletes native_value before
                // the exception propagates to the managed caller.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter callback factory for A093. The delegate is created once and kept in cb_getA093.
    /// </summary>
    static Delegate GetGetA093Handler()
    {
        if (cb_getA093 == null)
            cb_getA093 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA093));
        return cb_getA093;
    }

    static IntPtr n_GetA093(IntPtr jnienv, IntPtr native__this)
    {
        // As in every handler here, the peer lookup takes no ownership of native__this.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(__this.A093);
    }

    static Delegate GetSetA093_Ljava_lang_String_Handler()
    {
        // The setter delegate wraps n_SetA093_Ljava_lang_String_, whose name carries the Java
        // parameter type from the setter's JNI signature.
        if (cb_setA093_Ljava_lang_String_ == null)
            cb_setA093_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA093_Ljava_lang_String_));
        return cb_setA093_Ljava_lang_String_;
    }

    static void n_SetA093_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a093)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a093 = JNIEnv.GetString(native_a093, JniHandleOwnership.DoNotTransfer);
        __this.A093 = a093;
    }

    public virtual unsafe string A093
    {
        [Register("getA093", "()Ljava/lang/String;", "GetGetA093Handler")]
        get
        {
            const string __id = "getA093.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // With DoNotTransfer here instead, the returned local reference would stay alive until
            // the thread returns to Java. TransferLocalRef both converts the reference and frees
            // it.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA093", "(Ljava/lang/String;)V", "GetSetA093_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA093.(Ljava/lang/String;)V";
            // The Java string must exist before the argument slot is filled and must outlive the
            // invoke, which is why its deletion sits in finally after the call.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Lazily creates and caches the getA094 callback delegate in cb_getA094.
    /// </summary>
    static Delegate GetGetA094Handler()
    {
        if (cb_getA094 == null)
            cb_getA094 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA094));
        return cb_getA094;
    }

    static IntPtr n_GetA094(IntPtr jnienv, IntPtr native__this)
    {
        // Looks up the managed object without taking ownership, then reads A094 through it.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(__this.A094);
    }

    static Delegate GetSetA094_Ljava_lang_String_Handler()
    {
        if (cb_setA094_Ljava_lang_String_ == null)
            cb_setA094_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA094_Ljava_lang_String_));
        return cb_setA094_Ljava_lang_String_;
    }

    static void n_SetA094_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a094)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The copy into a .NET string happens before the assignment, so a null Java String reaches
        // the A094 setter as null.
        var a094 = JNIEnv.GetString(native_a094, JniHandleOwnership.DoNotTransfer);
        __this.A094 = a094;
    }

    public virtual unsafe string A094
    {
        [Register("getA094", "()Ljava/lang/String;", "GetGetA094Handler")]
        get
        {
            const string __id = "getA094.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Example: if getA094 returns a Java string "ab", __rm.Handle is a local reference,
            // GetString yields "ab", and the reference is deleted, leaving no JNI reference
            // behind.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA094", "(Ljava/lang/String;)V", "GetSetA094_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA094.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Setting A094 = "ab" creates exactly one local reference, passes it in the one
                // slot, calls setA094, and deletes the reference in finally.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Factory for the getA095 callback, cached in cb_getA095 after the first call.
    /// </summary>
    static Delegate GetGetA095Handler()
    {
        if (cb_getA095 == null)
            cb_getA095 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA095));
        return cb_getA095;
    }

    static IntPtr n_GetA095(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The returned reference becomes the Java method's result, and the JNI caller takes over
        // its lifetime.
        return JNIEnv.NewString(__this.A095);
    }

    static Delegate GetSetA095_Ljava_lang_String_Handler()
    {
        if (cb_setA095_Ljava_lang_String_ == null)
            cb_setA095_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA095_Ljava_lang_String_));
        return cb_setA095_Ljava_lang_String_;
    }

    static void n_SetA095_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a095)
    {
        // Same peer lookup as the getter callback, so reads and writes through Java reach the same
        // managed object.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a095 = JNIEnv.GetString(native_a095, JniHandleOwnership.DoNotTransfer);
        __this.A095 = a095;
    }

    public virtual unsafe string A095
    {
        [Register("getA095", "()Ljava/lang/String;", "GetGetA095Handler")]
        get
        {
            const string __id = "getA095.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // If getA095 returns null, the handle is zero and the property yields null rather than
            // throwing.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA095", "(Ljava/lang/String;)V", "GetSetA095_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA095.(Ljava/lang/String;)V";
            // Assigning null to A095 passes a zero handle, so Java's setA095 receives null.
            // Deleting that zero reference in finally is the same path as any other value.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter factory for A096. The cached delegate stays referenced through cb_getA096.
    /// </summary>
    static Delegate GetGetA096Handler()
    {
        if (cb_getA096 == null)
            cb_getA096 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA096));
        return cb_getA096;
    }

    static IntPtr n_GetA096(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // NewString is called on whatever the managed A096 returns, so an override returning null
        // hands Java a null String.
        return JNIEnv.NewString(__this.A096);
    }

    static Delegate GetSetA096_Ljava_lang_String_Handler()
    {
        // The setter delegate for A096 is built on first request and reused afterwards.
        if (cb_setA096_Ljava_lang_String_ == null)
            cb_setA096_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA096_Ljava_lang_String_));
        return cb_setA096_Ljava_lang_String_;
    }

    static void n_SetA096_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a096)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a096 = JNIEnv.GetString(native_a096, JniHandleOwnership.DoNotTransfer);
        __this.A096 = a096;
    }

    public virtual unsafe string A096
    {
        [Register("getA096", "()Ljava/lang/String;", "GetGetA096Handler")]
        get
        {
            const string __id = "getA096.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The JNI method is looked up by the exact key text above, so a mismatch with the Java
            // declaration fails at call time rather than at compile time.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA096", "(Ljava/lang/String;)V", "GetSetA096_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA096.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // InvokeVirtualVoidMethod reads the single argument from the stack buffer, which
                // is only valid until this block exits.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter callback factory for A097, with the same lazy fill of its static cache field.
    /// </summary>
    static Delegate GetGetA097Handler()
    {
        if (cb_getA097 == null)
            cb_getA097 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA097));
        return cb_getA097;
    }

    static IntPtr n_GetA097(IntPtr jnienv, IntPtr native__this)
    {
        // native__this is borrowed from the JNI frame and remains owned by the caller.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(__this.A097);
    }

    static Delegate GetSetA097_Ljava_lang_String_Handler()
    {
        if (cb_setA097_Ljava_lang_String_ == null)
            cb_setA097_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA097_Ljava_lang_String_));
        return cb_setA097_Ljava_lang_String_;
    }

    static void n_SetA097_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a097)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The argument is converted with DoNotTransfer because Java still owns native_a097 after
        // this method returns.
        var a097 = JNIEnv.GetString(native_a097, JniHandleOwnership.DoNotTransfer);
        __this.A097 = a097;
    }

    public virtual unsafe string A097
    {
        [Register("getA097", "()Ljava/lang/String;", "GetGetA097Handler")]
        get
        {
            const string __id = "getA097.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // The getter for A097 follows the same convert-then-release step as the other getters,
            // so callers always receive a plain .NET string or null.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA097", "(Ljava/lang/String;)V", "GetSetA097_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA097.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // The single String argument is wrapped as a JniArgumentValue so the void Java
                // method receives it in its one parameter position.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Builds and caches the getA098 callback delegate. Later calls skip the null branch.
    /// </summary>
    static Delegate GetGetA098Handler()
    {
        if (cb_getA098 == null)
            cb_getA098 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA098));
        return cb_getA098;
    }

    static IntPtr n_GetA098(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Reads A098 on the managed object and returns a new local Java string to the caller.
        return JNIEnv.NewString(__this.A098);
    }

    static Delegate GetSetA098_Ljava_lang_String_Handler()
    {
        if (cb_setA098_Ljava_lang_String_ == null)
            cb_setA098_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA098_Ljava_lang_String_));
        return cb_setA098_Ljava_lang_String_;
    }

    static void n_SetA098_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a098)
    {
        // The managed object resolved here is the one whose A098 setter runs next.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a098 = JNIEnv.GetString(native_a098, JniHandleOwnership.DoNotTransfer);
        __this.A098 = a098;
    }

    public virtual unsafe string A098
    {
        [Register("getA098", "()Ljava/lang/String;", "GetGetA098Handler")]
        get
        {
            const string __id = "getA098.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Key and Register signature must agree for A098 as for every property here: getA098
            // with ()Ljava/lang/String;.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA098", "(Ljava/lang/String;)V", "GetSetA098_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA098.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releasing the reference in finally keeps the number of live local references at
                // zero after each A098 set, whether it succeeds or throws.
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter factory for A099. The first call stores the wrapped delegate in cb_getA099.
    /// </summary>
    static Delegate GetGetA099Handler()
    {
        if (cb_getA099 == null)
            cb_getA099 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA099));
        return cb_getA099;
    }

    static IntPtr n_GetA099(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The value crosses to Java as a newly created string, so later changes to the managed
        // property do not affect the returned object.
        return JNIEnv.NewString(__this.A099);
    }

    static Delegate GetSetA099_Ljava_lang_String_Handler()
    {
        // Setter factory for A099, keyed to the name in the setter's Register attribute.
        if (cb_setA099_Ljava_lang_String_ == null)
            cb_setA099_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA099_Ljava_lang_String_));
        return cb_setA099_Ljava_lang_String_;
    }

    static void n_SetA099_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a099)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a099 = JNIEnv.GetString(native_a099, JniHandleOwnership.DoNotTransfer);
        __this.A099 = a099;
    }

    public virtual unsafe string A099
    {
        [Register("getA099", "()Ljava/lang/String;", "GetGetA099Handler")]
        get
        {
            const string __id = "getA099.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // GetString both converts the getA099 result and frees the local reference, so no
            // cleanup block is needed in the getter.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA099", "(Ljava/lang/String;)V", "GetSetA099_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA099.(Ljava/lang/String;)V";
            // A new Java string is created on each set, even for an unchanged value, and is
            // released after the call.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter factory for A100, cached in cb_getA100 so each request after the first reuses one
    /// delegate.
    /// </summary>
    static Delegate GetGetA100Handler()
    {
        if (cb_getA100 == null)
            cb_getA100 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA100));
        return cb_getA100;
    }

    static IntPtr n_GetA100(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Virtual read of A100, so an override in a managed subclass supplies the value Java sees.
        return JNIEnv.NewString(__this.A100);
    }

    static Delegate GetSetA100_Ljava_lang_String_Handler()
    {
        if (cb_setA100_Ljava_lang_String_ == null)
            cb_setA100_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA100_Ljava_lang_String_));
        return cb_setA100_Ljava_lang_String_;
    }

    static void n_SetA100_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a100)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var a100 = JNIEnv.GetString(native_a100, JniHandleOwnership.DoNotTransfer);
        // The converted String is assigned through the virtual property, so an override in a
        // managed subclass handles a Java call to setA100.
        __this.A100 = a100;
    }

    public virtual unsafe string A100
    {
        [Register("getA100", "()Ljava/lang/String;", "GetGetA100Handler")]
        get
        {
            const string __id = "getA100.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Calls getA100 on the Java peer, then converts and frees the result in one step.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA100", "(Ljava/lang/String;)V", "GetSetA100_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA100.(Ljava/lang/String;)V";
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // The stack buffer and native_value are both scoped to this block; the reference
                // is deleted in finally whatever the call's outcome.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter factory for A101. It lazily creates and caches the delegate around n_GetA101.
    /// </summary>
    static Delegate GetGetA101Handler()
    {
        if (cb_getA101 == null)
            cb_getA101 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA101));
        return cb_getA101;
    }

    static IntPtr n_GetA101(IntPtr jnienv, IntPtr native__this)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The returned local reference is handed to the Java caller and not deleted here.
        return JNIEnv.NewString(__this.A101);
    }

    static Delegate GetSetA101_Ljava_lang_String_Handler()
    {
        if (cb_setA101_Ljava_lang_String_ == null)
            cb_setA101_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA101_Ljava_lang_String_));
        return cb_setA101_Ljava_lang_String_;
    }

    static void n_SetA101_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a101)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The incoming String for A101 is copied, not owned, before it is assigned.
        var a101 = JNIEnv.GetString(native_a101, JniHandleOwnership.DoNotTransfer);
        __this.A101 = a101;
    }

    public virtual unsafe string A101
    {
        [Register("getA101", "()Ljava/lang/String;", "GetGetA101Handler")]
        get
        {
            const string __id = "getA101.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Same convert-and-release step as the other getters, applied to the result of
            // getA101.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setA101", "(Ljava/lang/String;)V", "GetSetA101_Ljava_lang_String_Handler")]
        set
        {
            const string __id = "setA101.(Ljava/lang/String;)V";
            // One local reference is created per A101 set and is released in finally below.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Getter callback factory for A102, filling cb_getA102 on first call and returning the cached
    /// delegate afterwards.
    /// </summary>
    static Delegate GetGetA102Handler()
    {
        if (cb_getA102 == null)
            cb_getA102 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetA102));
        return cb_getA102;
    }

    static IntPtr n_GetA102(IntPtr jnienv, IntPtr native__this)
    {
        // Borrows native__this without ownership, then reads A102 on the resolved managed object.
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(__this.A102);
    }

    static Delegate GetSetA102_Ljava_lang_String_Handler()
    {
        // Setter callback factory for A102, building the wrapped delegate once and then reusing
        // it.
        if (cb_setA102_Ljava_lang_String_ == null)
            cb_setA102_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetA102_Ljava_lang_String_));
        return cb_setA102_Ljava_lang_String_;
    }

    static void n_SetA102_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_a102)
    {
        var __this = Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // DoNotTransfer because the Java caller still owns native_a102. A null argument becomes a
        // null string before the assignment to A102.
        var a102 = JNIEnv.GetString(native_a102, JniHandleOwnership.DoNotTransfer);
        __this.A102 = a102;
    }
}
