/*
 * Exposes a Java object's getter/setter pairs as virtual C# properties, with values carried across
 * JNI in both directions. When C# code reads or writes a property, the accessor converts the value
 * to a JNI handle and invokes the Java method found by its name-and-signature key on the shared
 * _members table. It then converts or releases the handles involved. When Java code calls one of
 * those methods on an object backed by this type, the static n_ callbacks recover the managed peer
 * and read or assign the same virtual property, so managed overrides take part. Each Get…Handler
 * method builds its callback delegate on first request and caches it in a static cb_ field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
    public partial class DeviceInfoDD : global::Java.Lang.Object
    {

        /// <summary>
        /// Read-write bridge to Java's getA054/setA054. Nothing is cached on the managed side, so
        /// each read asks Java again and each write goes straight to Java.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<string> A054
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA054' and count(parameter)=0]"
            [Register("getA054", "()Ljava/util/List;", "GetGetA054Handler")]
            get {
                // The key is the Java method name and its JNI signature joined by a dot. Empty
                // parentheses mean no arguments, and Ljava/util/List; is the return type. It must
                // match the Register attribute above, or the method lookup fails at run time.
                const string __id = "getA054.()Ljava/util/List;";
                // A null argument pointer fits because the signature takes no parameters. The
                // result wraps a JNI local reference to whatever list Java returned.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference to the JavaList wrapper, which
                // becomes responsible for releasing it, so the getter needs no finally block to
                // clean up.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA054' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
            [Register("setA054", "(Ljava/util/List;)V", "GetSetA054_Ljava_util_List_Handler")]
            set {
                // One java.util.List parameter and a void (V) result. This is the signature the
                // Java setter must have.
                const string __id = "setA054.(Ljava/util/List;)V";
				// Produces a local JNI reference for the managed list so it can be passed as a
				// Java argument. This reference must be released below.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				// The try/finally releases the local reference even when the Java setter throws.
				// Local references stay in a limited per-thread table until they are deleted or
				// the native frame ends.
				try {
					// The one-slot argument array lives on the stack, which avoids a heap
					// allocation on every write. This is why the accessor is unsafe; the memory is
					// reclaimed when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For a plain DeviceInfoDD this dispatches virtually to Java's setA054.
					// Java.Interop switches to a non-virtual call when the instance is a managed
					// subclass, so an override does not loop back into its own callback.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted only after Java has returned, because the Java setter must still be
					// able to use the list during the call.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until here. Otherwise it could be collected
					// once ToLocalJniHandle returned, since value is not read again in this
					// accessor.
					GC.KeepAlive (value);
				}
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of A055's getter; the Android binding runtime
        /// asks for it when wiring Java's native getA055 to managed code. The delegate is built
        /// once and kept in cb_getA055, so later requests reuse the same object.
        /// </summary>
        static Delegate GetGetA055Handler ()
        {
            // The cast picks the delegate shape matching n_GetA055: a JNI environment pointer, the
            // Java this handle, and a reference result. CreateDelegate wraps it so a managed
            // exception raised inside the callback is reported as a Java exception instead of
            // escaping across JNI.
            if (cb_getA055 == null)
                cb_getA055 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA055);
            return cb_getA055;
        }

        /// <summary>
        /// Runs when Java invokes getA055 on an object backed by this managed type. It reads the
        /// virtual A055 property, so a managed override supplies the value Java receives.
        /// </summary>
        static IntPtr n_GetA055 (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the calling Java frame: the lookup
            // only finds the peer and must not release the handle. The ! asserts that the peer
            // exists.
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference for the list. The Java caller owns it once this method
            // returns, so nothing here deletes it.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.A055);
        }

        /// <summary>
        /// Connector for setA055. The _JniMarshal_PPL_V shape adds one reference parameter and a
        /// void result, matching n_SetA055_Ljava_util_List_.
        /// </summary>
        static Delegate GetSetA055_Ljava_util_List_Handler ()
        {
            // Built on the first request only; afterwards the cached delegate is returned
            // unchanged.
            if (cb_setA055_Ljava_util_List_ == null)
                cb_setA055_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA055_Ljava_util_List_);
            return cb_setA055_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed entry for setA055: it unwraps the incoming Java list and assigns it
        /// through the virtual A055 setter.
        /// </summary>
        static void n_SetA055_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a055)
        {
            // The same non-owning peer lookup as the getter callback; the Java this handle stays
            // owned by Java.
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves native_a055 owned by the Java caller, so the wrapper must not
            // free it.
            global::System.Collections.Generic.IList<string>? a055 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a055, JniHandleOwnership.DoNotTransfer)!;
            // Because A055 is virtual, a managed subclass override receives the value. Without
            // one, the base setter below forwards it back to Java's setA055.
            __this.A055 = a055;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same list marshaling as A054, for the getA055/setA055 pair. The n_ callbacks above route
        /// Java-initiated calls through these accessors, so any change to its type must be made in
        /// both places.
        /// </summary>
        public unsafe virtual global::System.Collections.Generic.IList<string> A055 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA055' and count(parameter)=0]"
            [Register ("getA055", "()Ljava/util/List;", "GetGetA055Handler")]
            get {
                // Must equal the Register name and signature just above, including the trailing
                // return type.
                const string __id = "getA055.()Ljava/util/List;";
                // No arguments are passed, so the argument pointer is null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Ownership of the returned local reference moves into the list wrapper, so no
                // DeleteLocalRef appears in this getter.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA055' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
            [Register ("setA055", "(Ljava/util/List;)V", "GetSetA055_Ljava_util_List_Handler")]
            set {
                const string __id = "setA055.(Ljava/util/List;)V";
				// Converts the managed list into a local JNI reference for the call.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// A stack slot for the single argument; it goes away when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java's setA055 with the list handle as its only argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference only after the Java setter has finished with
					// it, including when it throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Holds the managed list alive through the call, because value is not
					// otherwise used after it is converted.
					GC.KeepAlive (value);
				}
            }
        }

        /// <summary>
        /// From here the properties carry java.lang.String instead of a List, so the callbacks
        /// convert with NewString and GetString. The handler caching is the same as above.
        /// </summary>
        static Delegate GetGetA056Handler ()
        {
            if (cb_getA056 == null)
                cb_getA056 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA056);
            return cb_getA056;
        }

        /// <summary>
        /// Java-initiated read of A056: it fetches the managed property value and turns it into a
        /// Java string.
        /// </summary>
        static IntPtr n_GetA056 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a new Java string as a local reference. A null property value
            // gives a zero handle, which Java sees as null.
            return JNIEnv.NewString (__this.A056);
        }

        /// <summary>
        /// Connector for setA056, registered under the (Ljava/lang/String;)V signature.
        /// </summary>
        static Delegate GetSetA056_Ljava_lang_String_Handler ()
        {
            if (cb_setA056_Ljava_lang_String_ == null)
                cb_setA056_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA056_Ljava_lang_String_);
            return cb_setA056_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A056, routed through the virtual setter.
        /// </summary>
        static void n_SetA056_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a056)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string into a managed string without taking ownership of native_a056.
            // A null Java argument produces a null string.
            string? a056 = JNIEnv.GetString (native_a056, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property. Without a managed override this calls back
            // into Java's setA056 with the same text.
            __this.A056 = a056;
        }

        /// <summary>
        /// String-valued counterpart of A054. Java null maps to C# null in both directions, hence
        /// string?.
        /// </summary>
        public unsafe virtual string? A056 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA056' and count(parameter)=0]"
            [Register ("getA056", "()Ljava/lang/String;", "GetGetA056Handler")]
            get {
                // The signature has no parameters and returns java.lang.String.
                const string __id = "getA056.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString converts the result and, because of TransferLocalRef, deletes the
                // local reference, so nothing is left to release. A Java null return gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA056' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA056", "(Ljava/lang/String;)V", "GetSetA056_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA056.(Ljava/lang/String;)V";
				// For value = null the handle is zero and Java's setA056 receives null.
				// DeleteLocalRef below tolerates the zero handle.
				IntPtr native_value = JNIEnv.NewString (value);
				// Unlike the list setters, there is no GC.KeepAlive: the Java string is a separate
				// object, so the managed string need not stay reachable during the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA056 with the new Java string as its one argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java string once the setter has returned or thrown.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Cached connector for getA057, following the same lazy pattern as the handlers above.
        /// </summary>
        static Delegate GetGetA057Handler ()
        {
            if (cb_getA057 == null)
                cb_getA057 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA057);
            return cb_getA057;
        }

        /// <summary>
        /// Java reads A057 through the managed property, so an override on a managed subclass
        /// decides the returned text.
        /// </summary>
        static IntPtr n_GetA057 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The new Java string reference is handed to the caller, which releases it.
            return JNIEnv.NewString (__this.A057);
        }

        /// <summary>
        /// Connector for setA057; it is built once and reused from cb_setA057_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSetA057_Ljava_lang_String_Handler ()
        {
            if (cb_setA057_Ljava_lang_String_ == null)
                cb_setA057_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA057_Ljava_lang_String_);
            return cb_setA057_Ljava_lang_String_;
        }

        /// <summary>
        /// Unwraps the Java string argument and forwards it to the virtual A057 setter.
        /// </summary>
        static void n_SetA057_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a057)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java caller still owns native_a057, hence DoNotTransfer.
            string? a057 = JNIEnv.GetString (native_a057, JniHandleOwnership.DoNotTransfer);
            __this.A057 = a057;
        }

        /// <summary>
        /// String property bound to getA057/setA057; the conversion rules match A056.
        /// </summary>
        public unsafe virtual string? A057 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA057' and count(parameter)=0]"
            [Register ("getA057", "()Ljava/lang/String;", "GetGetA057Handler")]
            get {
                // The lookup key splits at the dot into the method name getA057 and the signature
                // ()Ljava/lang/String;.
                const string __id = "getA057.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is consumed by GetString.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA057' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA057", "(Ljava/lang/String;)V", "GetSetA057_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA057.(Ljava/lang/String;)V";
				// A null value becomes a zero handle and reaches Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup runs in finally so a Java exception from setA057 still frees the
					// handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA058, cached in cb_getA058 after the first call.
        /// </summary>
        static Delegate GetGetA058Handler ()
        {
            if (cb_getA058 == null)
                cb_getA058 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA058);
            return cb_getA058;
        }

        /// <summary>
        /// Java-initiated read of A058 through the virtual property.
        /// </summary>
        static IntPtr n_GetA058 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a local reference that belongs to the Java caller.
            return JNIEnv.NewString (__this.A058);
        }

        /// <summary>
        /// Connector for setA058 with a one-reference, void-returning delegate shape.
        /// </summary>
        static Delegate GetSetA058_Ljava_lang_String_Handler ()
        {
            if (cb_setA058_Ljava_lang_String_ == null)
                cb_setA058_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA058_Ljava_lang_String_);
            return cb_setA058_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A058.
        /// </summary>
        static void n_SetA058_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a058)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The string handle is read but not released here; Java releases its own argument.
            string? a058 = JNIEnv.GetString (native_a058, JniHandleOwnership.DoNotTransfer);
            __this.A058 = a058;
        }

        /// <summary>
        /// String property bound to getA058/setA058.
        /// </summary>
        public unsafe virtual string? A058 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA058' and count(parameter)=0]"
            [Register ("getA058", "()Ljava/lang/String;", "GetGetA058Handler")]
            get {
                const string __id = "getA058.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts and frees the returned reference in one step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA058' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA058", "(Ljava/lang/String;)V", "GetSetA058_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA058.(Ljava/lang/String;)V";
				// Temporary Java string, freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the zero handle produced by a null value is harmless.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA059, created only when the cached field is still null.
        /// </summary>
        static Delegate GetGetA059Handler ()
        {
            if (cb_getA059 == null)
                cb_getA059 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA059);
            return cb_getA059;
        }

        /// <summary>
        /// Lets Java read A059 through managed code, honoring overrides.
        /// </summary>
        static IntPtr n_GetA059 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null A059 is returned to Java as a null reference.
            return JNIEnv.NewString (__this.A059);
        }

        /// <summary>
        /// Connector for setA059.
        /// </summary>
        static Delegate GetSetA059_Ljava_lang_String_Handler ()
        {
            if (cb_setA059_Ljava_lang_String_ == null)
                cb_setA059_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA059_Ljava_lang_String_);
            return cb_setA059_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setA059.
        /// </summary>
        static void n_SetA059_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a059)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string arrives here as a null managed string.
            string? a059 = JNIEnv.GetString (native_a059, JniHandleOwnership.DoNotTransfer);
            // The virtual setter decides whether the value is handled in managed code or forwarded
            // to Java.
            __this.A059 = a059;
        }

        /// <summary>
        /// String property bound to getA059/setA059.
        /// </summary>
        public unsafe virtual string? A059 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA059' and count(parameter)=0]"
            [Register ("getA059", "()Ljava/lang/String;", "GetGetA059Handler")]
            get {
                // Signature ()Ljava/lang/String;: no arguments, one string result.
                const string __id = "getA059.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA059' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA059", "(Ljava/lang/String;)V", "GetSetA059_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA059.(Ljava/lang/String;)V";
				// The value is turned into a Java string before the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// One argument, void result, as declared by (Ljava/lang/String;)V.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA060, reused after it is first built.
        /// </summary>
        static Delegate GetGetA060Handler ()
        {
            if (cb_getA060 == null)
                cb_getA060 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA060);
            return cb_getA060;
        }

        /// <summary>
        /// Java-initiated read of A060.
        /// </summary>
        static IntPtr n_GetA060 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the new Java string to the caller without keeping a reference here.
            return JNIEnv.NewString (__this.A060);
        }

        /// <summary>
        /// Connector for setA060.
        /// </summary>
        static Delegate GetSetA060_Ljava_lang_String_Handler ()
        {
            if (cb_setA060_Ljava_lang_String_ == null)
                cb_setA060_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA060_Ljava_lang_String_);
            return cb_setA060_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A060 through the managed setter.
        /// </summary>
        static void n_SetA060_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a060)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer keeps ownership of the argument handle with Java.
            string? a060 = JNIEnv.GetString (native_a060, JniHandleOwnership.DoNotTransfer);
            __this.A060 = a060;
        }

        /// <summary>
        /// String property bound to getA060/setA060.
        /// </summary>
        public unsafe virtual string? A060 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA060' and count(parameter)=0]"
            [Register ("getA060", "()Ljava/lang/String;", "GetGetA060Handler")]
            get {
                // The key setA060.(Ljava/lang/String;)V below follows the same name-dot-signature
                // form.
                const string __id = "getA060.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef means GetString disposes of the handle after reading it.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA060' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA060", "(Ljava/lang/String;)V", "GetSetA060_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA060.(Ljava/lang/String;)V";
				// A fresh Java string for this call only.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released whether or not setA060 threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA061.
        /// </summary>
        static Delegate GetGetA061Handler ()
        {
            if (cb_getA061 == null)
                cb_getA061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA061);
            return cb_getA061;
        }

        /// <summary>
        /// Java-initiated read of A061.
        /// </summary>
        static IntPtr n_GetA061 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result reference passes to Java.
            return JNIEnv.NewString (__this.A061);
        }

        /// <summary>
        /// Connector for setA061.
        /// </summary>
        static Delegate GetSetA061_Ljava_lang_String_Handler ()
        {
            if (cb_setA061_Ljava_lang_String_ == null)
                cb_setA061_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA061_Ljava_lang_String_);
            return cb_setA061_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A061.
        /// </summary>
        static void n_SetA061_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a061)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the argument without freeing it.
            string? a061 = JNIEnv.GetString (native_a061, JniHandleOwnership.DoNotTransfer);
            __this.A061 = a061;
        }

        /// <summary>
        /// String property bound to getA061/setA061.
        /// </summary>
        public unsafe virtual string? A061 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA061' and count(parameter)=0]"
            [Register ("getA061", "()Ljava/lang/String;", "GetGetA061Handler")]
            get {
                const string __id = "getA061.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Consumes the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA061' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA061", "(Ljava/lang/String;)V", "GetSetA061_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA061.(Ljava/lang/String;)V";
				// A null value reaches Java as null through a zero handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA062.
        /// </summary>
        static Delegate GetGetA062Handler ()
        {
            if (cb_getA062 == null)
                cb_getA062 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA062);
            return cb_getA062;
        }

        /// <summary>
        /// Java-initiated read of A062 through the virtual property.
        /// </summary>
        static IntPtr n_GetA062 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Ownership of the new string reference goes to the Java caller.
            return JNIEnv.NewString (__this.A062);
        }

        /// <summary>
        /// Connector for setA062.
        /// </summary>
        static Delegate GetSetA062_Ljava_lang_String_Handler ()
        {
            if (cb_setA062_Ljava_lang_String_ == null)
                cb_setA062_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA062_Ljava_lang_String_);
            return cb_setA062_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A062.
        /// </summary>
        static void n_SetA062_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a062)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? a062 = JNIEnv.GetString (native_a062, JniHandleOwnership.DoNotTransfer);
            // The assignment goes through the virtual setter, so overrides run here too.
            __this.A062 = a062;
        }

        /// <summary>
        /// String property bound to getA062/setA062.
        /// </summary>
        public unsafe virtual string? A062 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA062' and count(parameter)=0]"
            [Register ("getA062", "()Ljava/lang/String;", "GetGetA062Handler")]
            get {
                const string __id = "getA062.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Frees the returned reference after conversion.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA062' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA062", "(Ljava/lang/String;)V", "GetSetA062_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA062.(Ljava/lang/String;)V";
				// A temporary Java copy of the managed value, needed because JNI calls take
				// handles, not managed strings.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, even on a Java exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA063.
        /// </summary>
        static Delegate GetGetA063Handler ()
        {
            if (cb_getA063 == null)
                cb_getA063 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA063);
            return cb_getA063;
        }

        /// <summary>
        /// Java-initiated read of A063.
        /// </summary>
        static IntPtr n_GetA063 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a Java string reference owned by the caller.
            return JNIEnv.NewString (__this.A063);
        }

        /// <summary>
        /// Connector for setA063.
        /// </summary>
        static Delegate GetSetA063_Ljava_lang_String_Handler ()
        {
            if (cb_setA063_Ljava_lang_String_ == null)
                cb_setA063_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA063_Ljava_lang_String_);
            return cb_setA063_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A063.
        /// </summary>
        static void n_SetA063_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a063)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java caller keeps ownership of native_a063.
            string? a063 = JNIEnv.GetString (native_a063, JniHandleOwnership.DoNotTransfer);
            __this.A063 = a063;
        }

        /// <summary>
        /// String property bound to getA063/setA063.
        /// </summary>
        public unsafe virtual string? A063 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA063' and count(parameter)=0]"
            [Register ("getA063", "()Ljava/lang/String;", "GetGetA063Handler")]
            get {
                const string __id = "getA063.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Reads and releases the returned reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA063' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA063", "(Ljava/lang/String;)V", "GetSetA063_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA063.(Ljava/lang/String;)V";
				// A null value becomes a zero handle, so Java gets null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string once setA063 has returned.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA064.
        /// </summary>
        static Delegate GetGetA064Handler ()
        {
            if (cb_getA064 == null)
                cb_getA064 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA064);
            return cb_getA064;
        }

        /// <summary>
        /// Java-initiated read of A064.
        /// </summary>
        static IntPtr n_GetA064 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller owns and releases this reference.
            return JNIEnv.NewString (__this.A064);
        }

        /// <summary>
        /// Connector for setA064.
        /// </summary>
        static Delegate GetSetA064_Ljava_lang_String_Handler ()
        {
            if (cb_setA064_Ljava_lang_String_ == null)
                cb_setA064_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA064_Ljava_lang_String_);
            return cb_setA064_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A064.
        /// </summary>
        static void n_SetA064_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a064)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null argument gives a null managed value.
            string? a064 = JNIEnv.GetString (native_a064, JniHandleOwnership.DoNotTransfer);
            __this.A064 = a064;
        }

        /// <summary>
        /// String property bound to getA064/setA064.
        /// </summary>
        public unsafe virtual string? A064 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA064' and count(parameter)=0]"
            [Register ("getA064", "()Ljava/lang/String;", "GetGetA064Handler")]
            get {
                const string __id = "getA064.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The local reference is consumed during conversion.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA064' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA064", "(Ljava/lang/String;)V", "GetSetA064_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA064.(Ljava/lang/String;)V";
				// Allocates the argument's Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed after the call completes or fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA065.
        /// </summary>
        static Delegate GetGetA065Handler ()
        {
            if (cb_getA065 == null)
                cb_getA065 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA065);
            return cb_getA065;
        }

        /// <summary>
        /// Java-initiated read of A065.
        /// </summary>
        static IntPtr n_GetA065 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new reference that Java owns from here on.
            return JNIEnv.NewString (__this.A065);
        }

        /// <summary>
        /// Connector for setA065.
        /// </summary>
        static Delegate GetSetA065_Ljava_lang_String_Handler ()
        {
            if (cb_setA065_Ljava_lang_String_ == null)
                cb_setA065_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA065_Ljava_lang_String_);
            return cb_setA065_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A065.
        /// </summary>
        static void n_SetA065_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a065)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the Java string argument without taking ownership of it.
            string? a065 = JNIEnv.GetString (native_a065, JniHandleOwnership.DoNotTransfer);
            __this.A065 = a065;
        }

        /// <summary>
        /// String property bound to getA065/setA065.
        /// </summary>
        public unsafe virtual string? A065 {
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA065' and count(parameter)=0]"
            [Register ("getA065", "()Ljava/lang/String;", "GetGetA065Handler")]
            get {
                const string __id = "getA065.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Converts the Java result and frees its local reference in one step.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA065' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setA065", "(Ljava/lang/String;)V", "GetSetA065_Ljava_lang_String_Handler")]
            set {
                const string __id = "setA065.(Ljava/lang/String;)V";
				// A null value is passed to Java as a zero handle.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary reference is released in finally so it cannot be left in the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        /// <summary>
        /// Connector for getA066, with the same lazy creation and caching as the others.
        /// </summary>
        static Delegate GetGetA066Handler ()
        {
            if (cb_getA066 == null)
                cb_getA066 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA066);
            return cb_getA066;
        }

        /// <summary>
        /// Java-initiated read of A066 through the virtual property.
        /// </summary>
        static IntPtr n_GetA066 (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java caller takes ownership of the returned string reference.
            return JNIEnv.NewString (__this.A066);
        }

        /// <summary>
        /// Connector for setA066, built once and then reused.
        /// </summary>
        static Delegate GetSetA066_Ljava_lang_String_Handler ()
        {
            if (cb_setA066_Ljava_lang_String_ == null)
                cb_setA066_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA066_Ljava_lang_String_);
            return cb_setA066_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-initiated write of A066: it unwraps the string and assigns it through the managed
        /// property.
        /// </summary>
        static void n_SetA066_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a066)
        {
            var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the argument owned by Java; a null argument yields null.
            string? a066 = JNIEnv.GetString (native_a066, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override handle the value
            // coming from Java.
            __this.A066 = a066;
        }
    }
}
