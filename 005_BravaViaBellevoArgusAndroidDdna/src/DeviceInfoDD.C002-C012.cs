/*
 * Exposes string properties and one static method of a Java class to .NET by marshalling calls
 * across JNI. Each property accessor calls the matching Java getter or setter through the shared
 * _members table, converting between .NET strings and Java string references and releasing every
 * local reference it creates. For C003 to C012, static connector and handler methods let Java call
 * back into a managed override: a connector builds and caches a delegate, and that delegate finds
 * the managed object from its Java handle and reads or writes the property. All Java lookups use
 * "name.signature" strings that must match the Java class exactly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    public partial class DeviceInfoDD : global::Java.Lang.Object
    {
        /// <summary>
        /// Virtual so a managed subclass can override it. The Register attributes on the accessors
        /// tie each one to a Java method and to a connector that is used when Java calls that
        /// method on a managed subclass.
        /// </summary>
        public virtual unsafe string C002
        {
            // The arguments are the Java method name, its JNI signature (no parameters, returns
            // java.lang.String) and the name of the static connector that supplies the managed
            // callback delegate.
            [Register("getC002", "()Ljava/lang/String;", "GetGetC002Handler")]
            get
            {
                // The id joins the Java method name and the JNI signature with a dot. _members
                // resolves the method from this string, so any mismatch with the Java class fails
                // at run time, not at compile time.
                const string __id = "getC002.()Ljava/lang/String;";

                // A null argument pointer means no arguments. _members chooses virtual or
                // non-virtual invocation from the runtime type of this, so a managed override that
                // calls the base getter reaches the Java implementation instead of looping back
                // into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes GetString free the returned local reference after it
                // copies the characters. A Java null comes back as a null string; the ! only
                // silences the nullable warning and changes nothing at run time.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            // The signature takes one java.lang.String and returns void. The connector name is the
            // one Java-side overrides of setC002 are bound through.
            [Register("setC002", "(Ljava/lang/String;)V", "GetSetC002_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC002.(Ljava/lang/String;)V";
                // Creates a Java copy of value as a JNI local reference that this accessor owns
                // and must release.
                IntPtr native_c002 = JNIEnv.NewString(value);
                try
                {
                    // A one-element argument block on the stack, matching the single String
                    // parameter in the signature. It is valid only for this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c002);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Runs in finally so the reference is freed even when the Java method throws.
                    // Otherwise each call would leave an entry in the thread's limited local
                    // reference table.
                    JNIEnv.DeleteLocalRef(native_c002);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The connector named in the Register attribute on the C003 getter. It creates the
        /// delegate once, stores it in a static field and returns that same instance on every later
        /// call.
        /// </summary>
        static Delegate GetGetC003Handler()
        {
            // The cast fixes the native shape: JNI environment and object pointers in, an object
            // reference out. CreateDelegate wraps n_GetC003 so a managed exception is handed to
            // the runtime instead of unwinding through JNI frames.
            if (cb_getC003 == null)
                cb_getC003 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC003);
            return cb_getC003;
        }

        /// <summary>
        /// The entry point Java reaches through the cached delegate when getC003 is called on an
        /// object whose managed type overrides C003.
        /// </summary>
        static IntPtr n_GetC003(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the caller's JNI frame. GetObject
            // finds or creates the managed peer for that handle without taking ownership of it.
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the property virtually, so a managed override supplies the value. NewString
            // returns a new local reference that Java receives as the method's result.
            return JNIEnv.NewString(__this.C003);
        }

        /// <summary>
        /// Same caching as the getter connector, but for setC003's (String)V shape: environment,
        /// object and string pointers in, nothing out.
        /// </summary>
        static Delegate GetSetC003_Ljava_lang_String_Handler()
        {
            if (cb_setC003_Ljava_lang_String_ == null)
                cb_setC003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC003_Ljava_lang_String_);
            return cb_setC003_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java for setC003 on a managed subclass. It turns the Java arguments back
        /// into a managed object and string, then runs the property setter.
        /// </summary>
        static void n_SetC003_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c003)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer: the string argument belongs to the calling Java frame, so only its
            // characters are copied and Java remains responsible for the reference.
            var c003 = JNIEnv.GetString(native_c003, JniHandleOwnership.DoNotTransfer);
            // Assignment goes through the virtual property, so a managed override's setter runs.
            // If that override calls the base setter, the value is forwarded to Java by the
            // accessor below.
            __this.C003 = c003!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same accessor pattern as C002. Java calls to getC003 and setC003 on a managed subclass
        /// arrive here through the handlers above.
        /// </summary>
        public virtual unsafe string C003
        {
            [Register("getC003", "()Ljava/lang/String;", "GetGetC003Handler")]
            get
            {
                const string __id = "getC003.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The local reference is released inside GetString, so a caller reading this
                // property in a loop does not build up JNI references.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC003", "(Ljava/lang/String;)V", "GetSetC003_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC003.(Ljava/lang/String;)V";
                // The Java copy of value is owned here until the finally block deletes it.
                IntPtr native_c003 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c003);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deleting here, not after the call, also covers the path where the Java
                    // setter throws.
                    JNIEnv.DeleteLocalRef(native_c003);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC004. The null check makes later calls reuse the cached delegate rather
        /// than wrap the method again.
        /// </summary>
        static Delegate GetGetC004Handler()
        {
            if (cb_getC004 == null)
                cb_getC004 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC004);
            return cb_getC004;
        }

        /// <summary>
        /// Handler reached from Java for getC004. It returns a fresh local reference built from the
        /// managed property value.
        /// </summary>
        static IntPtr n_GetC004(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The value comes from the virtual C004, so an override's result is what Java sees,
            // not the Java field or method.
            return JNIEnv.NewString(__this.C004);
        }

        /// <summary>
        /// Connector for setC004. The delegate must match the (String)V signature declared on the
        /// C004 setter.
        /// </summary>
        static Delegate GetSetC004_Ljava_lang_String_Handler()
        {
            if (cb_setC004_Ljava_lang_String_ == null)
                cb_setC004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC004_Ljava_lang_String_);
            return cb_setC004_Ljava_lang_String_;
        }

        static void n_SetC004_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c004)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a managed string. The reference is neither kept nor
            // deleted here, because the caller's frame owns it.
            var c004 = JNIEnv.GetString(native_c004, JniHandleOwnership.DoNotTransfer);
            __this.C004 = c004!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the C002 pattern. Both accessors resolve their Java methods by the id strings
        /// below, so renaming the Java methods breaks them at run time.
        /// </summary>
        public virtual unsafe string C004
        {
            [Register("getC004", "()Ljava/lang/String;", "GetGetC004Handler")]
            get
            {
                const string __id = "getC004.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Ownership of the returned local reference passes to GetString, which frees it
                // once the managed string exists.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC004", "(Ljava/lang/String;)V", "GetSetC004_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC004.(Ljava/lang/String;)V";
                // Local reference for the argument, released in the finally block below.
                IntPtr native_c004 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c004);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c004);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC005. The first call creates the delegate and later calls return the
        /// stored one.
        /// </summary>
        static Delegate GetGetC005Handler()
        {
            if (cb_getC005 == null)
                cb_getC005 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC005);
            return cb_getC005;
        }

        static IntPtr n_GetC005(IntPtr jnienv, IntPtr native__this)
        {
            // The handle is borrowed from Java for the length of this callback, so ownership is
            // not transferred.
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C005);
        }

        static Delegate GetSetC005_Ljava_lang_String_Handler()
        {
            if (cb_setC005_Ljava_lang_String_ == null)
                cb_setC005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC005_Ljava_lang_String_);
            return cb_setC005_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setC005. It copies the argument string and then invokes the
        /// virtual property setter.
        /// </summary>
        static void n_SetC005_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c005)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c005 = JNIEnv.GetString(native_c005, JniHandleOwnership.DoNotTransfer);
            __this.C005 = c005!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as C002. Overrides in managed subclasses are reached from Java through the
        /// C005 handlers above.
        /// </summary>
        public virtual unsafe string C005
        {
            [Register("getC005", "()Ljava/lang/String;", "GetGetC005Handler")]
            get
            {
                const string __id = "getC005.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC005", "(Ljava/lang/String;)V", "GetSetC005_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC005.(Ljava/lang/String;)V";
                // The setter's argument converted to a Java string, owned by this accessor until
                // the finally block.
                IntPtr native_c005 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c005);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c005);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC006, caching one delegate per process in its static field.
        /// </summary>
        static Delegate GetGetC006Handler()
        {
            if (cb_getC006 == null)
                cb_getC006 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC006);
            return cb_getC006;
        }

        static IntPtr n_GetC006(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString's local reference becomes the return value handed back to the Java caller.
            return JNIEnv.NewString(__this.C006);
        }

        static Delegate GetSetC006_Ljava_lang_String_Handler()
        {
            if (cb_setC006_Ljava_lang_String_ == null)
                cb_setC006_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC006_Ljava_lang_String_);
            return cb_setC006_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC006 calls coming from Java. The managed peer and string are both
        /// obtained without taking ownership.
        /// </summary>
        static void n_SetC006_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c006)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c006 = JNIEnv.GetString(native_c006, JniHandleOwnership.DoNotTransfer);
            __this.C006 = c006!;
        }
#pragma warning restore 0169

        /// <summary>
        /// The C006 accessors marshal exactly as C002 does: a string out through GetString, a
        /// string in through NewString.
        /// </summary>
        public virtual unsafe string C006
        {
            [Register("getC006", "()Ljava/lang/String;", "GetGetC006Handler")]
            get
            {
                const string __id = "getC006.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC006", "(Ljava/lang/String;)V", "GetSetC006_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC006.(Ljava/lang/String;)V";
                IntPtr native_c006 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c006);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the argument reference even if InvokeVirtualVoidMethod throws.
                    JNIEnv.DeleteLocalRef(native_c006);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC007. The delegate cast must agree with the ()Ljava/lang/String;
        /// signature in the getter's Register attribute.
        /// </summary>
        static Delegate GetGetC007Handler()
        {
            if (cb_getC007 == null)
                cb_getC007 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC007);
            return cb_getC007;
        }

        static IntPtr n_GetC007(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the property through the managed object so a subclass override supplies the
            // value.
            return JNIEnv.NewString(__this.C007);
        }

        static Delegate GetSetC007_Ljava_lang_String_Handler()
        {
            if (cb_setC007_Ljava_lang_String_ == null)
                cb_setC007_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC007_Ljava_lang_String_);
            return cb_setC007_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC007 calls from Java. The Java string argument is copied and assigned
        /// through the virtual property.
        /// </summary>
        static void n_SetC007_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c007)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c007 = JNIEnv.GetString(native_c007, JniHandleOwnership.DoNotTransfer);
            __this.C007 = c007!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same accessor pattern as C002, with its own Java getter and setter names in the id
        /// strings.
        /// </summary>
        public virtual unsafe string C007
        {
            [Register("getC007", "()Ljava/lang/String;", "GetGetC007Handler")]
            get
            {
                const string __id = "getC007.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC007", "(Ljava/lang/String;)V", "GetSetC007_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC007.(Ljava/lang/String;)V";
                IntPtr native_c007 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c007);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c007);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC008. It builds the delegate once and then reuses it.
        /// </summary>
        static Delegate GetGetC008Handler()
        {
            if (cb_getC008 == null)
                cb_getC008 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC008);
            return cb_getC008;
        }

        static IntPtr n_GetC008(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C008);
        }

        static Delegate GetSetC008_Ljava_lang_String_Handler()
        {
            if (cb_setC008_Ljava_lang_String_ == null)
                cb_setC008_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC008_Ljava_lang_String_);
            return cb_setC008_Ljava_lang_String_;
        }

        static void n_SetC008_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c008)
        {
            // The peer is resolved without transferring ownership, because the Java caller still
            // holds the handle.
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c008 = JNIEnv.GetString(native_c008, JniHandleOwnership.DoNotTransfer);
            __this.C008 = c008!;
        }
#pragma warning restore 0169

        /// <summary>
        /// C008 accessors, marshalled like C002. The setter's local reference is freed in finally.
        /// </summary>
        public virtual unsafe string C008
        {
            [Register("getC008", "()Ljava/lang/String;", "GetGetC008Handler")]
            get
            {
                const string __id = "getC008.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC008", "(Ljava/lang/String;)V", "GetSetC008_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC008.(Ljava/lang/String;)V";
                IntPtr native_c008 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c008);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c008);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC009, following the same lazy caching as the other connectors.
        /// </summary>
        static Delegate GetGetC009Handler()
        {
            if (cb_getC009 == null)
                cb_getC009 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC009);
            return cb_getC009;
        }

        static IntPtr n_GetC009(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C009);
        }

        static Delegate GetSetC009_Ljava_lang_String_Handler()
        {
            if (cb_setC009_Ljava_lang_String_ == null)
                cb_setC009_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC009_Ljava_lang_String_);
            return cb_setC009_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC009. The argument is copied out of the Java string, then the property
        /// setter runs.
        /// </summary>
        static void n_SetC009_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c009)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c009 = JNIEnv.GetString(native_c009, JniHandleOwnership.DoNotTransfer);
            __this.C009 = c009!;
        }
#pragma warning restore 0169

        /// <summary>
        /// C009 accessors. The getter frees its result reference in GetString and the setter frees
        /// its argument reference in finally.
        /// </summary>
        public virtual unsafe string C009
        {
            [Register("getC009", "()Ljava/lang/String;", "GetGetC009Handler")]
            get
            {
                const string __id = "getC009.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC009", "(Ljava/lang/String;)V", "GetSetC009_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC009.(Ljava/lang/String;)V";
                IntPtr native_c009 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c009);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c009);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC010. The null check caches the wrapped delegate in its static field.
        /// </summary>
        static Delegate GetGetC010Handler()
        {
            if (cb_getC010 == null)
                cb_getC010 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC010);
            return cb_getC010;
        }

        static IntPtr n_GetC010(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C010);
        }

        static Delegate GetSetC010_Ljava_lang_String_Handler()
        {
            if (cb_setC010_Ljava_lang_String_ == null)
                cb_setC010_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC010_Ljava_lang_String_);
            return cb_setC010_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC010 calls from Java on a managed subclass.
        /// </summary>
        static void n_SetC010_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c010)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c010 = JNIEnv.GetString(native_c010, JniHandleOwnership.DoNotTransfer);
            __this.C010 = c010!;
        }
#pragma warning restore 0169

        /// <summary>
        /// C010 accessors, with the same ownership rules as C002.
        /// </summary>
        public virtual unsafe string C010
        {
            [Register("getC010", "()Ljava/lang/String;", "GetGetC010Handler")]
            get
            {
                const string __id = "getC010.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC010", "(Ljava/lang/String;)V", "GetSetC010_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC010.(Ljava/lang/String;)V";
                IntPtr native_c010 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c010);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c010);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC011, creating and caching its delegate on first request.
        /// </summary>
        static Delegate GetGetC011Handler()
        {
            if (cb_getC011 == null)
                cb_getC011 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC011);
            return cb_getC011;
        }

        static IntPtr n_GetC011(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C011);
        }

        static Delegate GetSetC011_Ljava_lang_String_Handler()
        {
            if (cb_setC011_Ljava_lang_String_ == null)
                cb_setC011_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC011_Ljava_lang_String_);
            return cb_setC011_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC011. It copies the Java string and calls the virtual setter.
        /// </summary>
        static void n_SetC011_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c011)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c011 = JNIEnv.GetString(native_c011, JniHandleOwnership.DoNotTransfer);
            __this.C011 = c011!;
        }
#pragma warning restore 0169

        /// <summary>
        /// C011 accessors. Their id strings must match the Java method names and signatures
        /// exactly.
        /// </summary>
        public virtual unsafe string C011
        {
            [Register("getC011", "()Ljava/lang/String;", "GetGetC011Handler")]
            get
            {
                const string __id = "getC011.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC011", "(Ljava/lang/String;)V", "GetSetC011_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC011.(Ljava/lang/String;)V";
                IntPtr native_c011 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c011);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c011);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for getC012, with the same single-creation caching as the others.
        /// </summary>
        static Delegate GetGetC012Handler()
        {
            if (cb_getC012 == null)
                cb_getC012 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetC012);
            return cb_getC012;
        }

        static IntPtr n_GetC012(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.C012);
        }

        static Delegate GetSetC012_Ljava_lang_String_Handler()
        {
            if (cb_setC012_Ljava_lang_String_ == null)
                cb_setC012_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetC012_Ljava_lang_String_);
            return cb_setC012_Ljava_lang_String_;
        }

        /// <summary>
        /// Handler for setC012 calls arriving from Java.
        /// </summary>
        static void n_SetC012_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_c012)
        {
            var __this = global::Java.Lang.Object.GetObject<DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var c012 = JNIEnv.GetString(native_c012, JniHandleOwnership.DoNotTransfer);
            __this.C012 = c012!;
        }
#pragma warning restore 0169

        /// <summary>
        /// C012 accessors, the last property, marshalled like C002.
        /// </summary>
        public virtual unsafe string C012
        {
            [Register("getC012", "()Ljava/lang/String;", "GetGetC012Handler")]
            get
            {
                const string __id = "getC012.()Ljava/lang/String;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setC012", "(Ljava/lang/String;)V", "GetSetC012_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setC012.(Ljava/lang/String;)V";
                IntPtr native_c012 = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_c012);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_c012);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The empty connector string means Java never calls back into managed code for this
        /// method. It is a static Java call that takes a DeviceInfoDD and returns a java.util.Map.
        /// </summary>
        [Register("IsAnyParameterNull", "(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;)Ljava/util/Map;", "")]
        public unsafe static global::System.Collections.IDictionary IsAnyParameterNull(global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD obj)
        {
            const string __id = "IsAnyParameterNull.(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;)Ljava/util/Map;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null obj is passed as a Java null reference; any other value passes the peer's
                // handle. The cast to Java.Lang.Object makes the check a plain reference
                // comparison.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object)obj).Handle);
                // A static invocation, so no instance goes with the arguments. The result is a
                // local reference to the Java map.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef hands the returned reference to the JavaDictionary wrapper,
                // which takes responsibility for it. Reads through the IDictionary go to the Java
                // map.
                return global::Android.Runtime.JavaDictionary.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Only obj's raw handle went into the argument block. KeepAlive keeps the managed
                // peer reachable until the Java call returns, so its handle cannot be released
                // while the call is running.
                GC.KeepAlive(obj);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Built once per type from the Java class path in JNI slash form and the managed type.
        /// Every accessor and the static method above look up their Java class and method IDs
        /// through it by their id strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/ca/bellevo/argus/android/ddna/DeviceInfoDD", typeof(DeviceInfoDD));
    }
}
