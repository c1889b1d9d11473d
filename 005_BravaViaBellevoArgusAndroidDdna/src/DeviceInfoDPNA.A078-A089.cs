/*
 * Exposes string properties A078 to A089 of a Java-backed object to managed code, and lets Java
 * call back into managed overrides of those properties. Each property accessor calls the matching
 * Java getter or setter through the class's shared `_members` table, passing a JNI method id in
 * "name.signature" form. Each `GetGetAxxxHandler` or `GetSetAxxx_..._Handler` method builds a
 * delegate once, caches it in a static `cb_` field, and returns it. The handler name is the third
 * argument of a property's `Register` attribute, which ties the handler to the accessor. Those
 * delegates wrap the `n_` methods, which find the managed peer of the Java object and run the
 * managed property, so a managed subclass override is what Java sees.
 */
using System;
using Android.Runtime;
using Java.Interop;
using _System = global::System;
using _Android_Runtime = global::Android.Runtime;
using _Java_Interop = global::Java.Interop;
using _Android = global::Android;
namespace BravaVia.Bellevo.Argus.Android.Ddna {

	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		/// <summary>
		/// Virtual, so a managed subclass can override it; the override is then reached from Java
		/// through the handler named in each accessor's Register attribute.
		/// </summary>
		public virtual unsafe string? A078 {
			// The attribute gives the Java method name, its JNI signature (no arguments, returns
			// java.lang.String) and the name of the static method that supplies the callback
			// delegate.
			[Register ("getA078", "()Ljava/lang/String;", "GetGetA078Handler")]
			get {
				// The id is the Java method name, a dot, and the JNI signature; `_members` uses it
				// to look up and cache the Java method.
				const string __id = "getA078.()Ljava/lang/String;";
				// A null argument pointer is passed because the getter signature takes no
				// parameters; the result is a JNI object reference to the returned Java string, or
				// a null handle if Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the conversion, which releases it
				// after copying the characters, so no JNI local reference is left behind; a null
				// handle gives a null managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// The signature "(Ljava/lang/String;)V" means one java.lang.String argument and a void
			// return.
			[Register ("setA078", "(Ljava/lang/String;)V", "GetSetA078_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA078.(Ljava/lang/String;)V";
				// Creates a Java string local reference holding a copy of the managed value; a
				// null value gives a null handle, which passes null to Java.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One JniArgumentValue slot matches the single parameter in the setter
					// signature; stackalloc keeps it on the stack for the duration of the call,
					// which is why the accessor is unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference from NewString is
					// released on every path and repeated sets do not fill the JNI local reference
					// table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to the Java getA079 method; the delegate is built
		/// on first call and reused afterwards from the static field.
		/// </summary>
		static Delegate GetGetA079Handler ()
		{
			// Checking for null first means CreateDelegate, which wraps the target for exception
			// handling across the JNI boundary, runs only until the field is set.
			if (cb_getA079 == null)
				cb_getA079 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA079);
			return cb_getA079;
		}

		/// <summary>
		/// Entry point Java reaches when getA079 runs on an object with a managed peer; jnienv is
		/// the calling thread's JNI environment and native__this the Java object.
		/// </summary>
		static IntPtr n_GetA079 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the JNI caller, so it is not deleted
			// here; the null-forgiving operator assumes a managed peer exists for the handle.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property through virtual dispatch, so a subclass override supplies the
			// value; NewString turns it into a new Java string reference returned to the caller,
			// and a null property gives a null reference.
			return JNIEnv.NewString (__this.A079);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for the Java setA079 method, cached in its own static field apart
		/// from the getter's.
		/// </summary>
		static Delegate GetSetA079_Ljava_lang_String_Handler ()
		{
			if (cb_setA079_Ljava_lang_String_ == null)
				cb_setA079_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA079_Ljava_lang_String_);
			return cb_setA079_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the incoming string as native_a079; the method has a void return,
		/// matching the delegate type it is cast to.
		/// </summary>
		static void n_SetA079_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a079)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the Java string without freeing the argument reference, which
			// belongs to the JNI frame; a null Java argument yields null, which the null-forgiving
			// operator does not prevent.
			string? a079 = JNIEnv.GetString (native_a079, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a subclass override of the setter receives
			// the value.
			__this.A079 = a079;
		}
#pragma warning restore 0169

		/// <summary>
		/// A079 follows A078: the getter and setter forward to Java by method id, and the Register
		/// attributes point to the handler methods just above.
		/// </summary>
		public virtual unsafe string? A079 {
			[Register ("getA079", "()Ljava/lang/String;", "GetGetA079Handler")]
			get {
				const string __id = "getA079.()Ljava/lang/String;";
				// For example, reading A079 looks up "getA079.()Ljava/lang/String;", calls it on
				// this object, and converts the returned reference into a managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA079", "(Ljava/lang/String;)V", "GetSetA079_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA079.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The value crosses as a JNI reference in the argument array; the managed
					// string itself is never passed to Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for A080; each property has its own getter and setter cache fields,
		/// so creating one delegate never affects another.
		/// </summary>
		static Delegate GetGetA080Handler ()
		{
			if (cb_getA080 == null)
				cb_getA080 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA080);
			return cb_getA080;
		}

		/// <summary>
		/// Trace: when Java calls getA080() on an instance whose managed subclass overrides A080,
		/// the runtime calls the delegate from GetGetA080Handler, which lands here, runs the
		/// override, and returns its string to Java as a new reference.
		/// </summary>
		static IntPtr n_GetA080 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A080);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A080, referenced by name from the setter's Register attribute
		/// further down.
		/// </summary>
		static Delegate GetSetA080_Ljava_lang_String_Handler ()
		{
			if (cb_setA080_Ljava_lang_String_ == null)
				cb_setA080_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA080_Ljava_lang_String_);
			return cb_setA080_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter name native_a080 follows the property name; the body matches the other
		/// setter callbacks.
		/// </summary>
		static void n_SetA080_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a080)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a080 = JNIEnv.GetString (native_a080, JniHandleOwnership.DoNotTransfer)!;
			__this.A080 = a080;
		}
#pragma warning restore 0169

		/// <summary>
		/// A080 repeats the accessor pattern; changing its Java name or signature means updating
		/// the Register attribute, the `__id` constant, and the handler names together.
		/// </summary>
		public virtual unsafe string? A080 {
			[Register ("getA080", "()Ljava/lang/String;", "GetGetA080Handler")]
			get {
				const string __id = "getA080.()Ljava/lang/String;";
				// The `__id` text must match the Java method exactly, including the signature, or
				// the lookup fails when the property is first used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA080", "(Ljava/lang/String;)V", "GetSetA080_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA080.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter delegate factory for A081; it returns the cached delegate on every call after the
		/// first.
		/// </summary>
		static Delegate GetGetA081Handler ()
		{
			if (cb_getA081 == null)
				cb_getA081 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA081);
			return cb_getA081;
		}

		/// <summary>
		/// GetObject maps the Java handle to the existing managed instance rather than creating a
		/// separate wrapper per call.
		/// </summary>
		static IntPtr n_GetA081 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A081);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter delegate factory for A081, cast to the three-pointer void delegate type that
		/// matches n_SetA081_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA081_Ljava_lang_String_Handler ()
		{
			if (cb_setA081_Ljava_lang_String_ == null)
				cb_setA081_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA081_Ljava_lang_String_);
			return cb_setA081_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setA081: it resolves the peer, copies the string, and assigns
		/// it.
		/// </summary>
		static void n_SetA081_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a081)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a081 = JNIEnv.GetString (native_a081, JniHandleOwnership.DoNotTransfer)!;
			__this.A081 = a081;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding property for A081.
		/// </summary>
		public virtual unsafe string? A081 {
			[Register ("getA081", "()Ljava/lang/String;", "GetGetA081Handler")]
			get {
				const string __id = "getA081.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA081", "(Ljava/lang/String;)V", "GetSetA081_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA081.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// InvokeVirtualVoidMethod is used because the Java setter returns void; the
					// getters use InvokeVirtualObjectMethod because they return an object
					// reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A082 getter handler factory; the cast to _JniMarshal_PP_L matches n_GetA082's
		/// two-pointer, pointer-returning shape.
		/// </summary>
		static Delegate GetGetA082Handler ()
		{
			if (cb_getA082 == null)
				cb_getA082 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA082);
			return cb_getA082;
		}

		/// <summary>
		/// Returns an IntPtr rather than a string because JNI callbacks exchange raw references.
		/// </summary>
		static IntPtr n_GetA082 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A082);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A082 setter handler factory with its own cache field.
		/// </summary>
		static Delegate GetSetA082_Ljava_lang_String_Handler ()
		{
			if (cb_setA082_Ljava_lang_String_ == null)
				cb_setA082_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA082_Ljava_lang_String_);
			return cb_setA082_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A082; the managed property setter runs on the thread that
		/// made the Java call.
		/// </summary>
		static void n_SetA082_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a082)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a082 = JNIEnv.GetString (native_a082, JniHandleOwnership.DoNotTransfer)!;
			__this.A082 = a082;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A082.
		/// </summary>
		public virtual unsafe string? A082 {
			[Register ("getA082", "()Ljava/lang/String;", "GetGetA082Handler")]
			get {
				const string __id = "getA082.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA082", "(Ljava/lang/String;)V", "GetSetA082_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA082.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally clause only
				// deletes a reference that was actually made.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A083.
		/// </summary>
		static Delegate GetGetA083Handler ()
		{
			if (cb_getA083 == null)
				cb_getA083 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA083);
			return cb_getA083;
		}

		/// <summary>
		/// Native getter callback for A083.
		/// </summary>
		static IntPtr n_GetA083 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A083);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A083.
		/// </summary>
		static Delegate GetSetA083_Ljava_lang_String_Handler ()
		{
			if (cb_setA083_Ljava_lang_String_ == null)
				cb_setA083_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA083_Ljava_lang_String_);
			return cb_setA083_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A083; the incoming argument reference is read but not
		/// released.
		/// </summary>
		static void n_SetA083_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a083)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a083 = JNIEnv.GetString (native_a083, JniHandleOwnership.DoNotTransfer)!;
			__this.A083 = a083;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A083.
		/// </summary>
		public virtual unsafe string? A083 {
			[Register ("getA083", "()Ljava/lang/String;", "GetGetA083Handler")]
			get {
				const string __id = "getA083.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as a null managed string, which the nullable return type
				// allows.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA083", "(Ljava/lang/String;)V", "GetSetA083_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA083.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A084.
		/// </summary>
		static Delegate GetGetA084Handler ()
		{
			if (cb_getA084 == null)
				cb_getA084 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA084);
			return cb_getA084;
		}

		/// <summary>
		/// Native getter callback for A084; the returned reference is a fresh local reference that
		/// Java takes over when the callback returns.
		/// </summary>
		static IntPtr n_GetA084 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A084);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A084.
		/// </summary>
		static Delegate GetSetA084_Ljava_lang_String_Handler ()
		{
			if (cb_setA084_Ljava_lang_String_ == null)
				cb_setA084_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA084_Ljava_lang_String_);
			return cb_setA084_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A084.
		/// </summary>
		static void n_SetA084_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a084)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a084 = JNIEnv.GetString (native_a084, JniHandleOwnership.DoNotTransfer)!;
			__this.A084 = a084;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A084.
		/// </summary>
		public virtual unsafe string? A084 {
			[Register ("getA084", "()Ljava/lang/String;", "GetGetA084Handler")]
			get {
				const string __id = "getA084.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA084", "(Ljava/lang/String;)V", "GetSetA084_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA084.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Java dispatches setA084 virtually, so a Java-side override of the setter
					// runs too.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A085.
		/// </summary>
		static Delegate GetGetA085Handler ()
		{
			if (cb_getA085 == null)
				cb_getA085 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA085);
			return cb_getA085;
		}

		/// <summary>
		/// Native getter callback for A085.
		/// </summary>
		static IntPtr n_GetA085 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A085);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A085.
		/// </summary>
		static Delegate GetSetA085_Ljava_lang_String_Handler ()
		{
			if (cb_setA085_Ljava_lang_String_ == null)
				cb_setA085_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA085_Ljava_lang_String_);
			return cb_setA085_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A085.
		/// </summary>
		static void n_SetA085_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a085)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a085 = JNIEnv.GetString (native_a085, JniHandleOwnership.DoNotTransfer)!;
			__this.A085 = a085;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A085.
		/// </summary>
		public virtual unsafe string? A085 {
			[Register ("getA085", "()Ljava/lang/String;", "GetGetA085Handler")]
			get {
				const string __id = "getA085.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA085", "(Ljava/lang/String;)V", "GetSetA085_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA085.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A086.
		/// </summary>
		static Delegate GetGetA086Handler ()
		{
			if (cb_getA086 == null)
				cb_getA086 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA086);
			return cb_getA086;
		}

		/// <summary>
		/// Native getter callback for A086.
		/// </summary>
		static IntPtr n_GetA086 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A086);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A086.
		/// </summary>
		static Delegate GetSetA086_Ljava_lang_String_Handler ()
		{
			if (cb_setA086_Ljava_lang_String_ == null)
				cb_setA086_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA086_Ljava_lang_String_);
			return cb_setA086_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A086.
		/// </summary>
		static void n_SetA086_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a086)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a086 = JNIEnv.GetString (native_a086, JniHandleOwnership.DoNotTransfer)!;
			__this.A086 = a086;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A086.
		/// </summary>
		public virtual unsafe string? A086 {
			[Register ("getA086", "()Ljava/lang/String;", "GetGetA086Handler")]
			get {
				const string __id = "getA086.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA086", "(Ljava/lang/String;)V", "GetSetA086_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA086.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A087.
		/// </summary>
		static Delegate GetGetA087Handler ()
		{
			if (cb_getA087 == null)
				cb_getA087 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA087);
			return cb_getA087;
		}

		/// <summary>
		/// Native getter callback for A087.
		/// </summary>
		static IntPtr n_GetA087 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A087);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A087.
		/// </summary>
		static Delegate GetSetA087_Ljava_lang_String_Handler ()
		{
			if (cb_setA087_Ljava_lang_String_ == null)
				cb_setA087_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA087_Ljava_lang_String_);
			return cb_setA087_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A087.
		/// </summary>
		static void n_SetA087_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a087)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a087 = JNIEnv.GetString (native_a087, JniHandleOwnership.DoNotTransfer)!;
			__this.A087 = a087;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A087.
		/// </summary>
		public virtual unsafe string? A087 {
			[Register ("getA087", "()Ljava/lang/String;", "GetGetA087Handler")]
			get {
				const string __id = "getA087.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA087", "(Ljava/lang/String;)V", "GetSetA087_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA087.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A088.
		/// </summary>
		static Delegate GetGetA088Handler ()
		{
			if (cb_getA088 == null)
				cb_getA088 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA088);
			return cb_getA088;
		}

		/// <summary>
		/// Native getter callback for A088.
		/// </summary>
		static IntPtr n_GetA088 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A088);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A088.
		/// </summary>
		static Delegate GetSetA088_Ljava_lang_String_Handler ()
		{
			if (cb_setA088_Ljava_lang_String_ == null)
				cb_setA088_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA088_Ljava_lang_String_);
			return cb_setA088_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A088.
		/// </summary>
		static void n_SetA088_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a088)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a088 = JNIEnv.GetString (native_a088, JniHandleOwnership.DoNotTransfer)!;
			__this.A088 = a088;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A088.
		/// </summary>
		public virtual unsafe string? A088 {
			[Register ("getA088", "()Ljava/lang/String;", "GetGetA088Handler")]
			get {
				const string __id = "getA088.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA088", "(Ljava/lang/String;)V", "GetSetA088_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA088.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A089.
		/// </summary>
		static Delegate GetGetA089Handler ()
		{
			if (cb_getA089 == null)
				cb_getA089 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA089);
			return cb_getA089;
		}

		/// <summary>
		/// Native getter callback for A089.
		/// </summary>
		static IntPtr n_GetA089 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A089);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A089.
		/// </summary>
		static Delegate GetSetA089_Ljava_lang_String_Handler ()
		{
			if (cb_setA089_Ljava_lang_String_ == null)
				cb_setA089_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA089_Ljava_lang_String_);
			return cb_setA089_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A089.
		/// </summary>
		static void n_SetA089_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a089)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a089 = JNIEnv.GetString (native_a089, JniHandleOwnership.DoNotTransfer)!;
			__this.A089 = a089;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarding property for A089, the last property declared here.
		/// </summary>
		public virtual unsafe string? A089 {
			[Register ("getA089", "()Ljava/lang/String;", "GetGetA089Handler")]
			get {
				const string __id = "getA089.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setA089", "(Ljava/lang/String;)V", "GetSetA089_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA089.(Ljava/lang/String;)V";
				// As with the other setters, a null value reaches Java as a null string argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter handler factory for A090; it is referenced by name from the Register attribute on
		/// the getA090 accessor.
		/// </summary>
		static Delegate GetGetA090Handler ()
		{
			if (cb_getA090 == null)
				cb_getA090 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA090);
			return cb_getA090;
		}

		/// <summary>
		/// Native getter callback for A090; it reads the A090 property through virtual dispatch,
		/// like the other getter callbacks.
		/// </summary>
		static IntPtr n_GetA090 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A090);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter handler factory for A090, cached in cb_setA090_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA090_Ljava_lang_String_Handler ()
		{
			if (cb_setA090_Ljava_lang_String_ == null)
				cb_setA090_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA090_Ljava_lang_String_);
			return cb_setA090_Ljava_lang_String_;
		}

		/// <summary>
		/// Native setter callback for A090; it copies the Java string argument and assigns it to
		/// the A090 property.
		/// </summary>
		static void n_SetA090_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a090)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a090 = JNIEnv.GetString (native_a090, JniHandleOwnership.DoNotTransfer)!;
			__this.A090 = a090;
		}
#pragma warning restore 0169
	}
}
