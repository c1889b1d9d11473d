/*
 * Exposes a Java class's string getter and setter pairs as .NET properties, and lets Java call
 * back into managed overrides of those properties. Calls from .NET go through a property accessor:
 * it names the Java method by an id made of the method name and its JNI signature, invokes it
 * through the class's shared member table, and converts between managed strings and JNI string
 * references, releasing any local reference it creates. Calls from Java go the other way. The
 * runtime asks a static handler method, named in the accessor's Register attribute, for a
 * delegate. That delegate forwards to a static n_ method, which finds the managed wrapper for the
 * Java object and reads or assigns the same virtual property. Each handler builds its delegate
 * once and keeps it in a static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    public partial class DeviceInfoDD : global::Java.Lang.Object
    {

        /// <summary>
        /// Native body for Java setA006 when the Java object is backed by a managed subclass. The
        /// runtime gets it through the setter handler named in the Register attribute below. It
        /// turns the raw JNI arguments into managed values and assigns the virtual property, so an
        /// override receives the value.
        /// </summary>
        static void n_SetA006_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a006)
        {
            // GetObject with DoNotTransfer looks up the managed wrapper for the Java object
            // without taking ownership of the handle. The JNI caller still owns the local
            // reference it passed in and frees it when the native call returns.
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference is also borrowed, so it is copied into a managed
            // string and left for JNI to release. A transfer mode here would delete a reference
            // this method does not own.
            string a006 = global::Android.Runtime.JNIEnv.GetString(native_a006, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property rather than a field is what lets a subclass
            // override see the value Java set.
            __this.A006 = a006;
        }

        /// <summary>
        /// Wraps the Java getA006/setA006 pair. Both accessors find their Java method by the id
        /// strings below, so the names and signatures in the Register attributes and the ids must
        /// stay in step. A mismatch shows up when the method is looked up at run time, not at build
        /// time.
        /// </summary>
        public virtual unsafe string A006 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA006' and count(parameter)=0]"
            [Register("getA006", "()Ljava/lang/String;", "GetGetA006Handler")]
            get {
                // The id is the Java method name, a dot, then its JNI signature. The empty ()
                // means no parameters, and Ljava/lang/String; means the method returns
                // java.lang.String.
                const string __id = "getA006.()Ljava/lang/String;";
                
                // Passing null for the argument pointer matches the empty parameter list. If this
                // object's managed type is a subclass, the interop layer calls the Java
                // implementation non-virtually, so a managed override that calls base does not
                // loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The call returns a local reference. TransferLocalRef makes GetString copy the
                // characters into a managed string and then delete that reference, so repeated
                // reads do not pile up local references.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA006' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA006", "(Ljava/lang/String;)V", "GetSetA006_Ljava_lang_String_Handler")]
            set {
                // Setter id: (Ljava/lang/String;) is one java.lang.String parameter, and the
                // trailing V is a void return.
                const string __id = "setA006.(Ljava/lang/String;)V";
                
                // NewString makes a Java copy of the value held by a JNI local reference. This
                // accessor owns that reference and must release it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // stackalloc reserves one argument slot, matching the single String parameter.
                    // Stack lifetime is enough because the call below finishes before the accessor
                    // returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // Calls Java setA006 with the one argument. A Java exception surfaces here as
                    // a managed exception, and the finally block still runs before it propagates.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs whether or not the Java call throws, so the reference from NewString is
                    // always released. Without this, every assignment would leave an entry in the
                    // thread's finite local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Handler that the runtime calls by name, taken from the Register attribute on the A007
        /// getter. It returns the delegate registered as the native body of Java getA007, and every
        /// call after the first returns the same instance.
        /// </summary>
        static Delegate GetGetA007Handler ()
        {
            // Builds the delegate only once. Keeping it in a static field also keeps it reachable,
            // which matters because native code holds a pointer to it that the garbage collector
            // cannot see. CreateDelegate wraps n_GetA007 so a managed exception thrown inside is
            // routed through the runtime's handling instead of unwinding straight through Java
            // frames.
            if (cb_getA007 == null)
                cb_getA007 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA007);
            // The Func<IntPtr, IntPtr, IntPtr> shape mirrors the JNI call: environment pointer,
            // reference to the Java this, and a returned object reference for the string.
            return cb_getA007;
        }

        /// <summary>
        /// Native body for Java getA007. It finds the managed wrapper, reads the virtual A007
        /// property, and hands Java a new string reference.
        /// </summary>
        static IntPtr n_GetA007 (IntPtr jnienv, IntPtr native__this)
        {
            // The object handle belongs to the JNI caller, hence DoNotTransfer: the wrapper is
            // found without adopting or deleting the handle.
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString returns a fresh local reference, which becomes the native method's return
            // value. Java takes it over when the call returns, so it is not deleted here, unlike
            // the reference made in a property setter.
            return JNIEnv.NewString (__this.A007);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A007, named in the setter's Register attribute. Its Action&lt;IntPtr,
        /// IntPtr, IntPtr&gt; shape takes the environment, the this reference and the string
        /// argument, and returns nothing, matching the V in (Ljava/lang/String;)V.
        /// </summary>
        static Delegate GetSetA007_Ljava_lang_String_Handler ()
        {
            // Same cache-once rule as the getter handler: a later request returns the stored
            // delegate instead of wrapping n_SetA007_Ljava_lang_String_ again.
            if (cb_setA007_Ljava_lang_String_ == null)
                cb_setA007_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA007_Ljava_lang_String_);
            return cb_setA007_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives Java's call to setA007 and forwards the value to the managed property, where a
        /// subclass override can act on it.
        /// </summary>
        static void n_SetA007_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a007)
        {
            // Same lookup as the getter's native body. The jnienv pointer is the calling thread's
            // JNI environment and is only used on that thread.
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The parameter reference is borrowed, so only a managed copy of the characters is
            // taken.
            string a007 = global::Android.Runtime.JNIEnv.GetString(native_a007, JniHandleOwnership.DoNotTransfer);
            __this.A007 = a007;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of the Java getA007/setA007 pair. It is virtual so a subclass can override
        /// it, and Java calls then arrive through n_GetA007 and n_SetA007_Ljava_lang_String_.
        /// </summary>
        public virtual unsafe string A007 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA007' and count(parameter)=0]"
            [Register("getA007", "()Ljava/lang/String;", "GetGetA007Handler")]
            get {
                const string __id = "getA007.()Ljava/lang/String;";
                
                // No arguments are passed, so the argument pointer is null. The member table
                // resolves the method from the id above.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Ownership of the returned local reference passes to GetString, which deletes it
                // after copying.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA007' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA007", "(Ljava/lang/String;)V", "GetSetA007_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA007.(Ljava/lang/String;)V";
                
                // The value becomes a Java string before the call; from here until the finally
                // block this accessor owns the new local reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The single slot holds the string reference in the position of the one
                    // parameter in (Ljava/lang/String;)V.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleting after the call, not before, keeps the reference valid for the whole
                    // time Java uses it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A008. Its name follows the pattern Get plus the capitalised Java
        /// method name plus Handler: getA008 gives GetGetA008Handler, the string in the matching
        /// Register attribute.
        /// </summary>
        static Delegate GetGetA008Handler ()
        {
            // First call wraps n_GetA008 and stores it; later calls skip this branch.
            if (cb_getA008 == null)
                cb_getA008 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA008);
            return cb_getA008;
        }

        /// <summary>
        /// Java getA008 reaches here. The value comes from the managed A008 property, so an
        /// override's result is what Java sees.
        /// </summary>
        static IntPtr n_GetA008 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The fresh string reference is returned to Java rather than freed, because the caller
            // takes it over.
            return JNIEnv.NewString (__this.A008);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler names encode the parameter list. In setA008 with (Ljava/lang/String;),
        /// the slashes and semicolon become underscores, giving
        /// GetSetA008_Ljava_lang_String_Handler; the Register attribute must use exactly this name.
        /// </summary>
        static Delegate GetSetA008_Ljava_lang_String_Handler ()
        {
            if (cb_setA008_Ljava_lang_String_ == null)
                cb_setA008_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA008_Ljava_lang_String_);
            return cb_setA008_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA008. Its three pointers match the Action delegate built by the
        /// handler above.
        /// </summary>
        static void n_SetA008_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a008)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a008 = global::Android.Runtime.JNIEnv.GetString(native_a008, JniHandleOwnership.DoNotTransfer);
            // The virtual setter receives the managed copy; the Java-side reference is left to its
            // owner.
            __this.A008 = a008;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA008/setA008. Reads and writes go straight to Java each time,
        /// with no managed copy of the value kept between calls.
        /// </summary>
        public virtual unsafe string A008 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA008' and count(parameter)=0]"
            [Register("getA008", "()Ljava/lang/String;", "GetGetA008Handler")]
            get {
                const string __id = "getA008.()Ljava/lang/String;";
                
                // Looked up and invoked by id. A Java exception here propagates to the caller as a
                // managed exception.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA008' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA008", "(Ljava/lang/String;)V", "GetSetA008_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA008.(Ljava/lang/String;)V";
                
                // NewString makes a Java copy of value, so later changes on either side do not
                // affect each other.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // The local reference is freed even if setA008 throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A009, reached by the name in the A009 getter's Register attribute.
        /// </summary>
        static Delegate GetGetA009Handler ()
        {
            // Wrap once, then reuse from the static field.
            if (cb_getA009 == null)
                cb_getA009 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA009);
            return cb_getA009;
        }

        /// <summary>
        /// Converts the managed A009 value into a new Java string reference for the return.
        /// </summary>
        static IntPtr n_GetA009 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A009);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A009; the Action type matches a void Java method taking one String.
        /// </summary>
        static Delegate GetSetA009_Ljava_lang_String_Handler ()
        {
            if (cb_setA009_Ljava_lang_String_ == null)
                cb_setA009_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA009_Ljava_lang_String_);
            return cb_setA009_Ljava_lang_String_;
        }

        /// <summary>
        /// Maps the Java call setA009 onto the managed A009 setter.
        /// </summary>
        static void n_SetA009_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a009)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a009 = global::Android.Runtime.JNIEnv.GetString(native_a009, JniHandleOwnership.DoNotTransfer);
            // Setting the property rather than a backing field lets an override run.
            __this.A009 = a009;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA009/setA009, and the target of calls from n_GetA009 and
        /// n_SetA009_Ljava_lang_String_.
        /// </summary>
        public virtual unsafe string A009 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA009' and count(parameter)=0]"
            [Register("getA009", "()Ljava/lang/String;", "GetGetA009Handler")]
            get {
                const string __id = "getA009.()Ljava/lang/String;";
                
                // Same no-argument object call used by every getter here, differing only in the
                // id.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA009' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA009", "(Ljava/lang/String;)V", "GetSetA009_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA009.(Ljava/lang/String;)V";
                
                // One local reference is created per assignment and released below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A010. It must stay static, because the runtime calls it before any
        /// instance is involved.
        /// </summary>
        static Delegate GetGetA010Handler ()
        {
            // Lazily creates the wrapped delegate for n_GetA010.
            if (cb_getA010 == null)
                cb_getA010 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA010);
            return cb_getA010;
        }

        /// <summary>
        /// Return path from managed to Java for A010: read the property, then allocate a Java
        /// string for the result.
        /// </summary>
        static IntPtr n_GetA010 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A010);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A010, following the same naming rule as the other setter handlers.
        /// </summary>
        static Delegate GetSetA010_Ljava_lang_String_Handler ()
        {
            if (cb_setA010_Ljava_lang_String_ == null)
                cb_setA010_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA010_Ljava_lang_String_);
            return cb_setA010_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA010. The wrapper lookup does not take ownership of either
        /// incoming handle.
        /// </summary>
        static void n_SetA010_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a010)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a010 = global::Android.Runtime.JNIEnv.GetString(native_a010, JniHandleOwnership.DoNotTransfer);
            __this.A010 = a010;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA010/setA010. Calls from .NET to A010 on a subclass go to the
        /// override, and only base reaches Java.
        /// </summary>
        public virtual unsafe string A010 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA010' and count(parameter)=0]"
            [Register("getA010", "()Ljava/lang/String;", "GetGetA010Handler")]
            get {
                const string __id = "getA010.()Ljava/lang/String;";
                
                // Calls getA010 and receives a local reference that GetString then owns.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA010' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA010", "(Ljava/lang/String;)V", "GetSetA010_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA010.(Ljava/lang/String;)V";
                
                // Creates the Java copy of value passed to setA010.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A011, found through its Register attribute.
        /// </summary>
        static Delegate GetGetA011Handler ()
        {
            if (cb_getA011 == null)
                cb_getA011 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA011);
            return cb_getA011;
        }

        /// <summary>
        /// Native body for Java getA011; it reads the managed property and wraps the result as a
        /// Java string.
        /// </summary>
        static IntPtr n_GetA011 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A011);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A011; one delegate instance is shared by every registration request.
        /// </summary>
        static Delegate GetSetA011_Ljava_lang_String_Handler ()
        {
            if (cb_setA011_Ljava_lang_String_ == null)
                cb_setA011_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA011_Ljava_lang_String_);
            return cb_setA011_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards Java's setA011 argument into the managed A011 setter.
        /// </summary>
        static void n_SetA011_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a011)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a011 = global::Android.Runtime.JNIEnv.GetString(native_a011, JniHandleOwnership.DoNotTransfer);
            __this.A011 = a011;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA011/setA011.
        /// </summary>
        public virtual unsafe string A011 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA011' and count(parameter)=0]"
            [Register("getA011", "()Ljava/lang/String;", "GetGetA011Handler")]
            get {
                const string __id = "getA011.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA011' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA011", "(Ljava/lang/String;)V", "GetSetA011_Ljava_lang_String_Handler")]
            set {
                // Worked id: setA011, a dot, then (Ljava/lang/String;)V, meaning one String
                // parameter and no return value.
                const string __id = "setA011.(Ljava/lang/String;)V";
                
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the reference made for setA011, on both normal and exceptional
                    // exit.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A012.
        /// </summary>
        static Delegate GetGetA012Handler ()
        {
            if (cb_getA012 == null)
                cb_getA012 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA012);
            return cb_getA012;
        }

        /// <summary>
        /// Native body for Java getA012.
        /// </summary>
        static IntPtr n_GetA012 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A012);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A012.
        /// </summary>
        static Delegate GetSetA012_Ljava_lang_String_Handler ()
        {
            if (cb_setA012_Ljava_lang_String_ == null)
                cb_setA012_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA012_Ljava_lang_String_);
            return cb_setA012_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA012; it borrows both handles and copies the string.
        /// </summary>
        static void n_SetA012_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a012)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a012 = global::Android.Runtime.JNIEnv.GetString(native_a012, JniHandleOwnership.DoNotTransfer);
            __this.A012 = a012;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA012/setA012.
        /// </summary>
        public virtual unsafe string A012 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA012' and count(parameter)=0]"
            [Register("getA012", "()Ljava/lang/String;", "GetGetA012Handler")]
            get {
                const string __id = "getA012.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA012' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA012", "(Ljava/lang/String;)V", "GetSetA012_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA012.(Ljava/lang/String;)V";
                
                // The reference created here is the only one the setter must free.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A013, wrapping n_GetA013 on first use.
        /// </summary>
        static Delegate GetGetA013Handler ()
        {
            if (cb_getA013 == null)
                cb_getA013 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA013);
            return cb_getA013;
        }

        /// <summary>
        /// Native body for Java getA013.
        /// </summary>
        static IntPtr n_GetA013 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A013);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A013.
        /// </summary>
        static Delegate GetSetA013_Ljava_lang_String_Handler ()
        {
            if (cb_setA013_Ljava_lang_String_ == null)
                cb_setA013_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA013_Ljava_lang_String_);
            return cb_setA013_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA013.
        /// </summary>
        static void n_SetA013_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a013)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a013 = global::Android.Runtime.JNIEnv.GetString(native_a013, JniHandleOwnership.DoNotTransfer);
            __this.A013 = a013;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA013/setA013.
        /// </summary>
        public virtual unsafe string A013 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA013' and count(parameter)=0]"
            [Register("getA013", "()Ljava/lang/String;", "GetGetA013Handler")]
            get {
                const string __id = "getA013.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA013' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA013", "(Ljava/lang/String;)V", "GetSetA013_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA013.(Ljava/lang/String;)V";
                
                // Java copy of the value for setA013; it is released in the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A014.
        /// </summary>
        static Delegate GetGetA014Handler ()
        {
            if (cb_getA014 == null)
                cb_getA014 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA014);
            return cb_getA014;
        }

        /// <summary>
        /// Native body for Java getA014.
        /// </summary>
        static IntPtr n_GetA014 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A014);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A014.
        /// </summary>
        static Delegate GetSetA014_Ljava_lang_String_Handler ()
        {
            if (cb_setA014_Ljava_lang_String_ == null)
                cb_setA014_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA014_Ljava_lang_String_);
            return cb_setA014_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA014.
        /// </summary>
        static void n_SetA014_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a014)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a014 = global::Android.Runtime.JNIEnv.GetString(native_a014, JniHandleOwnership.DoNotTransfer);
            __this.A014 = a014;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA014/setA014.
        /// </summary>
        public virtual unsafe string A014 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA014' and count(parameter)=0]"
            [Register("getA014", "()Ljava/lang/String;", "GetGetA014Handler")]
            get {
                const string __id = "getA014.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA014' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA014", "(Ljava/lang/String;)V", "GetSetA014_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA014.(Ljava/lang/String;)V";
                
                // Java copy of the value for setA014, owned until the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A015.
        /// </summary>
        static Delegate GetGetA015Handler ()
        {
            if (cb_getA015 == null)
                cb_getA015 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA015);
            return cb_getA015;
        }

        /// <summary>
        /// Native body for Java getA015.
        /// </summary>
        static IntPtr n_GetA015 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A015);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A015.
        /// </summary>
        static Delegate GetSetA015_Ljava_lang_String_Handler ()
        {
            if (cb_setA015_Ljava_lang_String_ == null)
                cb_setA015_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA015_Ljava_lang_String_);
            return cb_setA015_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA015.
        /// </summary>
        static void n_SetA015_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a015)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a015 = global::Android.Runtime.JNIEnv.GetString(native_a015, JniHandleOwnership.DoNotTransfer);
            __this.A015 = a015;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA015/setA015.
        /// </summary>
        public virtual unsafe string A015 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA015' and count(parameter)=0]"
            [Register("getA015", "()Ljava/lang/String;", "GetGetA015Handler")]
            get {
                const string __id = "getA015.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA015' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA015", "(Ljava/lang/String;)V", "GetSetA015_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA015.(Ljava/lang/String;)V";
                
                // Java copy of the value for setA015.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A016.
        /// </summary>
        static Delegate GetGetA016Handler ()
        {
            if (cb_getA016 == null)
                cb_getA016 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA016);
            return cb_getA016;
        }

        /// <summary>
        /// Native body for Java getA016.
        /// </summary>
        static IntPtr n_GetA016 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A016);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A016.
        /// </summary>
        static Delegate GetSetA016_Ljava_lang_String_Handler ()
        {
            if (cb_setA016_Ljava_lang_String_ == null)
                cb_setA016_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA016_Ljava_lang_String_);
            return cb_setA016_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA016.
        /// </summary>
        static void n_SetA016_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a016)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a016 = global::Android.Runtime.JNIEnv.GetString(native_a016, JniHandleOwnership.DoNotTransfer);
            __this.A016 = a016;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA016/setA016.
        /// </summary>
        public virtual unsafe string A016 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA016' and count(parameter)=0]"
            [Register("getA016", "()Ljava/lang/String;", "GetGetA016Handler")]
            get {
                const string __id = "getA016.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA016' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA016", "(Ljava/lang/String;)V", "GetSetA016_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA016.(Ljava/lang/String;)V";
                
                // Java copy of the value for setA016.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A017.
        /// </summary>
        static Delegate GetGetA017Handler ()
        {
            if (cb_getA017 == null)
                cb_getA017 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA017);
            return cb_getA017;
        }

        /// <summary>
        /// Native body for Java getA017.
        /// </summary>
        static IntPtr n_GetA017 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A017);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A017.
        /// </summary>
        static Delegate GetSetA017_Ljava_lang_String_Handler ()
        {
            if (cb_setA017_Ljava_lang_String_ == null)
                cb_setA017_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA017_Ljava_lang_String_);
            return cb_setA017_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA017.
        /// </summary>
        static void n_SetA017_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a017)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a017 = global::Android.Runtime.JNIEnv.GetString(native_a017, JniHandleOwnership.DoNotTransfer);
            __this.A017 = a017;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of Java getA017/setA017.
        /// </summary>
        public virtual unsafe string A017 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA017' and count(parameter)=0]"
            [Register("getA017", "()Ljava/lang/String;", "GetGetA017Handler")]
            get {
                const string __id = "getA017.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA017' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setA017", "(Ljava/lang/String;)V", "GetSetA017_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA017.(Ljava/lang/String;)V";
                
                // Java copy of the value for setA017.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Getter handler for A018, following the same cache-once pattern as the others.
        /// </summary>
        static Delegate GetGetA018Handler ()
        {
            if (cb_getA018 == null)
                cb_getA018 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA018);
            return cb_getA018;
        }

        /// <summary>
        /// Native body for Java getA018; it reads the managed A018 property and returns a new Java
        /// string reference to the caller.
        /// </summary>
        static IntPtr n_GetA018 (IntPtr jnienv, IntPtr native__this)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.A018);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter handler for A018; its delegate forwards to n_SetA018_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSetA018_Ljava_lang_String_Handler ()
        {
            if (cb_setA018_Ljava_lang_String_ == null)
                cb_setA018_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA018_Ljava_lang_String_);
            return cb_setA018_Ljava_lang_String_;
        }

        /// <summary>
        /// Native body for Java setA018. It copies the borrowed string and assigns the managed A018
        /// property.
        /// </summary>
        static void n_SetA018_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a018)
        {
            global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string a018 = global::Android.Runtime.JNIEnv.GetString(native_a018, JniHandleOwnership.DoNotTransfer);
            __this.A018 = a018;
        }
#pragma warning restore 0169

    }
}
