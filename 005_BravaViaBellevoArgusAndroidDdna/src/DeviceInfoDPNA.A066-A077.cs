/*
 * Binds a run of string-valued Java getter/setter pairs of the DeviceInfoDPNA peer class to
 * managed properties. Each property works in both directions. Managed code reading or writing it
 * calls the Java virtual method through _members, looked up by name and JNI signature. Java code
 * reaches a managed override through the static n_ methods, whose delegates the connector methods
 * named in each Register attribute build once and cache in static fields. Strings cross the
 * boundary as JNI local references, made by JNIEnv.NewString and read by JNIEnv.GetString, and
 * each path deletes or hands off the reference it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {


#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the A067 getter, so renaming it breaks that
		/// link. It returns the delegate the runtime binds to Java's getA067 when a managed
		/// subclass overrides A067.
		/// </summary>
		static Delegate GetGetA067Handler ()
		{
			// On the first call it wraps n_GetA067 and stores it in cb_getA067; later calls return
			// that same instance, and the static field keeps it reachable while the type is
			// loaded.
			if (cb_getA067 == null)
				cb_getA067 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA067);
			return cb_getA067;
		}

		/// <summary>
		/// Called from Java, not managed code: jnienv is the current thread's JNI environment and
		/// native__this is the Java object whose getA067 was invoked.
		/// </summary>
		static IntPtr n_GetA067 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI caller; GetObject finds or makes
			// the managed peer without taking ownership, and the ! asserts a peer is always found.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads A067 through the virtual property, so a subclass override supplies the value,
			// then returns it as a new Java string local reference the JVM takes over on return.
			return JNIEnv.NewString (__this.A067);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart of GetGetA067Handler, named by the Register attribute on the A067
		/// setter; it caches its delegate the same lazy way in its own field.
		/// </summary>
		static Delegate GetSetA067_Ljava_lang_String_Handler ()
		{
			if (cb_setA067_Ljava_lang_String_ == null)
				cb_setA067_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA067_Ljava_lang_String_);
			return cb_setA067_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setA067; native_a067 is the Java string argument, owned by the
		/// calling frame.
		/// </summary>
		static void n_SetA067_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a067)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the characters into a managed string; DoNotTransfer leaves the
			// caller's reference alive, since deleting it here would free a reference this method
			// does not own.
			var a067 = JNIEnv.GetString (native_a067, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter: an override receives the value, while the base
			// implementation forwards it back to Java's setA067.
			__this.A067 = a067;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; Java calls to getA067/setA067 on such a
		/// subclass then reach the override through the n_ methods above.
		/// </summary>
		public virtual unsafe string? A067 {
			// Binds the getter to Java's getA067 with signature ()Ljava/lang/String;, meaning no
			// arguments and a java.lang.String result, and names GetGetA067Handler as its
			// connector.
			[Register ("getA067", "()Ljava/lang/String;", "GetGetA067Handler")]
			get {
				// The id is the method name, a dot, then the JNI signature; _members resolves the
				// Java method from it, so it must match the Java class exactly.
				const string __id = "getA067.()Ljava/lang/String;";
				// Virtual dispatch, so a Java subclass's override of getA067 runs; no arguments,
				// hence null for the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying it; a null Java result comes back as a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Binds the setter to setA067 with signature (Ljava/lang/String;)V: one String
			// argument, void result.
			[Register ("setA067", "(Ljava/lang/String;)V", "GetSetA067_Ljava_lang_String_Handler")]
			set {
				// Must agree with the signature in the Register attribute above, or the method
				// lookup fails.
				const string __id = "setA067.(Ljava/lang/String;)V";
				// Converts the managed value into a fresh Java local reference that lives only for
				// this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot because the signature takes exactly one argument; it is
					// reclaimed when the setter returns, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes the Java setter virtually, passing the string reference as its
					// single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the call throws, so repeated sets never pile up local
					// references in the JNI table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as A067, for getA068: the delegate is built once, then reused.
		/// </summary>
		static Delegate GetGetA068Handler ()
		{
			if (cb_getA068 == null)
				cb_getA068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA068);
			return cb_getA068;
		}

		/// <summary>
		/// Java-to-managed path for getA068; the result is A068's value as a new Java string.
		/// </summary>
		static IntPtr n_GetA068 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer without taking over the caller's handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A068);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA068, caching its delegate in cb_setA068_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA068_Ljava_lang_String_Handler ()
		{
			if (cb_setA068_Ljava_lang_String_ == null)
				cb_setA068_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA068_Ljava_lang_String_);
			return cb_setA068_Ljava_lang_String_;
		}

		static void n_SetA068_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a068)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument; the caller keeps ownership of its reference.
			var a068 = JNIEnv.GetString (native_a068, JniHandleOwnership.DoNotTransfer);
			// Routes through the virtual A068 setter, so overrides see the value first.
			__this.A068 = a068;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of Java's getA068/setA068 pair, built the same way as A067.
		/// </summary>
		public virtual unsafe string? A068 {
			[Register ("getA068", "()Ljava/lang/String;", "GetGetA068Handler")]
			get {
				const string __id = "getA068.()Ljava/lang/String;";
				// Resolves getA068 by name and signature and calls it virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converting with TransferLocalRef releases the returned reference once the string
				// is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA068", "(Ljava/lang/String;)V", "GetSetA068_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA068.(Ljava/lang/String;)V";
				// Local reference created for the argument and freed in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes the one-element argument array to setA068.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate Java uses for getA069 overrides.
		/// </summary>
		static Delegate GetGetA069Handler ()
		{
			if (cb_getA069 == null)
				cb_getA069 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA069);
			return cb_getA069;
		}

		static IntPtr n_GetA069 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java receiver, leaving its handle to the caller.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string made from A069, or a null reference when A069 is null.
			return JNIEnv.NewString (__this.A069);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA069, named by the Register attribute on the A069 setter.
		/// </summary>
		static Delegate GetSetA069_Ljava_lang_String_Handler ()
		{
			if (cb_setA069_Ljava_lang_String_ == null)
				cb_setA069_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA069_Ljava_lang_String_);
			return cb_setA069_Ljava_lang_String_;
		}

		static void n_SetA069_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a069)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the argument reference stays owned by the Java caller.
			var a069 = JNIEnv.GetString (native_a069, JniHandleOwnership.DoNotTransfer);
			__this.A069 = a069;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps Java's getA069/setA069; access from managed code always goes through JNI calls.
		/// </summary>
		public virtual unsafe string? A069 {
			[Register ("getA069", "()Ljava/lang/String;", "GetGetA069Handler")]
			get {
				const string __id = "getA069.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from getA069 is consumed here, leaving nothing to clean up.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA069", "(Ljava/lang/String;)V", "GetSetA069_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA069.(Ljava/lang/String;)V";
				// The managed value becomes a Java string local reference for the setter call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally keeps local references from leaking on exceptions.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the other getters, here for getA070.
		/// </summary>
		static Delegate GetGetA070Handler ()
		{
			if (cb_getA070 == null)
				cb_getA070 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA070);
			return cb_getA070;
		}

		static IntPtr n_GetA070 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Value read through the virtual A070, so an override's result reaches Java.
			return JNIEnv.NewString (__this.A070);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the setA070 delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetSetA070_Ljava_lang_String_Handler ()
		{
			if (cb_setA070_Ljava_lang_String_ == null)
				cb_setA070_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA070_Ljava_lang_String_);
			return cb_setA070_Ljava_lang_String_;
		}

		static void n_SetA070_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a070)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a070 = JNIEnv.GetString (native_a070, JniHandleOwnership.DoNotTransfer);
			// Assigning the property, not a field, lets an override intercept the value.
			__this.A070 = a070;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binding of getA070/setA070; both accessors match the JNI signatures in their attributes.
		/// </summary>
		public virtual unsafe string? A070 {
			[Register ("getA070", "()Ljava/lang/String;", "GetGetA070Handler")]
			get {
				const string __id = "getA070.()Ljava/lang/String;";
				// Virtual invocation so a Java-side override of getA070 is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA070", "(Ljava/lang/String;)V", "GetSetA070_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA070.(Ljava/lang/String;)V";
				// A null value is passed on to Java as a null reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the reference created above once setA070 returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA071; its name must match the one in the Register attribute.
		/// </summary>
		static Delegate GetGetA071Handler ()
		{
			if (cb_getA071 == null)
				cb_getA071 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA071);
			return cb_getA071;
		}

		static IntPtr n_GetA071 (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup; the handle is not deleted here because Java owns it.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new string reference is handed back to the JVM as the native method's return
			// value.
			return JNIEnv.NewString (__this.A071);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setA071 is cached after the first request.
		/// </summary>
		static Delegate GetSetA071_Ljava_lang_String_Handler ()
		{
			if (cb_setA071_Ljava_lang_String_ == null)
				cb_setA071_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA071_Ljava_lang_String_);
			return cb_setA071_Ljava_lang_String_;
		}

		static void n_SetA071_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a071)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string without releasing the caller's reference.
			var a071 = JNIEnv.GetString (native_a071, JniHandleOwnership.DoNotTransfer);
			__this.A071 = a071;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed property over Java's getA071/setA071.
		/// </summary>
		public virtual unsafe string? A071 {
			[Register ("getA071", "()Ljava/lang/String;", "GetGetA071Handler")]
			get {
				const string __id = "getA071.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes ownership of the returned local reference and deletes it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA071", "(Ljava/lang/String;)V", "GetSetA071_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA071.(Ljava/lang/String;)V";
				// Creates the argument reference and frees it in the finally.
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
		/// Lazily created delegate bridging getA072 calls into managed code.
		/// </summary>
		static Delegate GetGetA072Handler ()
		{
			if (cb_getA072 == null)
				cb_getA072 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA072);
			return cb_getA072;
		}

		static IntPtr n_GetA072 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Result comes from the virtual A072 getter.
			return JNIEnv.NewString (__this.A072);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA072, following the same caching scheme.
		/// </summary>
		static Delegate GetSetA072_Ljava_lang_String_Handler ()
		{
			if (cb_setA072_Ljava_lang_String_ == null)
				cb_setA072_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA072_Ljava_lang_String_);
			return cb_setA072_Ljava_lang_String_;
		}

		static void n_SetA072_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a072)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a072 = JNIEnv.GetString (native_a072, JniHandleOwnership.DoNotTransfer);
			// Assignment through the property so overrides receive it.
			__this.A072 = a072;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binding of getA072/setA072 in the same style as the properties above.
		/// </summary>
		public virtual unsafe string? A072 {
			[Register ("getA072", "()Ljava/lang/String;", "GetGetA072Handler")]
			get {
				const string __id = "getA072.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Local reference released after conversion to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA072", "(Ljava/lang/String;)V", "GetSetA072_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA072.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Finally block frees the argument reference on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getA073 is built once and kept in cb_getA073.
		/// </summary>
		static Delegate GetGetA073Handler ()
		{
			if (cb_getA073 == null)
				cb_getA073 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA073);
			return cb_getA073;
		}

		static IntPtr n_GetA073 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts A073 into a Java string reference for the caller.
			return JNIEnv.NewString (__this.A073);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setA073 delegate on first request.
		/// </summary>
		static Delegate GetSetA073_Ljava_lang_String_Handler ()
		{
			if (cb_setA073_Ljava_lang_String_ == null)
				cb_setA073_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA073_Ljava_lang_String_);
			return cb_setA073_Ljava_lang_String_;
		}

		static void n_SetA073_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a073)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a073 = JNIEnv.GetString (native_a073, JniHandleOwnership.DoNotTransfer);
			// Value flows into the virtual A073 setter.
			__this.A073 = a073;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed property for Java's getA073/setA073 pair.
		/// </summary>
		public virtual unsafe string? A073 {
			[Register ("getA073", "()Ljava/lang/String;", "GetGetA073Handler")]
			get {
				const string __id = "getA073.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the conversion consumes the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA073", "(Ljava/lang/String;)V", "GetSetA073_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA073.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference created for setA073.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA074, lazily cached like the others.
		/// </summary>
		static Delegate GetGetA074Handler ()
		{
			if (cb_getA074 == null)
				cb_getA074 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA074);
			return cb_getA074;
		}

		static IntPtr n_GetA074 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A074 to Java as a new local string reference.
			return JNIEnv.NewString (__this.A074);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the setA074 delegate.
		/// </summary>
		static Delegate GetSetA074_Ljava_lang_String_Handler ()
		{
			if (cb_setA074_Ljava_lang_String_ == null)
				cb_setA074_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA074_Ljava_lang_String_);
			return cb_setA074_Ljava_lang_String_;
		}

		static void n_SetA074_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a074)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a074 = JNIEnv.GetString (native_a074, JniHandleOwnership.DoNotTransfer);
			// Through the property so a subclass override handles the value.
			__this.A074 = a074;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binding of getA074/setA074 to a managed string property.
		/// </summary>
		public virtual unsafe string? A074 {
			[Register ("getA074", "()Ljava/lang/String;", "GetGetA074Handler")]
			get {
				const string __id = "getA074.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returned reference is consumed by GetString.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA074", "(Ljava/lang/String;)V", "GetSetA074_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA074.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Argument reference freed whether setA074 succeeds or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA075, cached on first use.
		/// </summary>
		static Delegate GetGetA075Handler ()
		{
			if (cb_getA075 == null)
				cb_getA075 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA075);
			return cb_getA075;
		}

		static IntPtr n_GetA075 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A075's value, possibly from an override, returned to Java.
			return JNIEnv.NewString (__this.A075);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setA075, created once and reused.
		/// </summary>
		static Delegate GetSetA075_Ljava_lang_String_Handler ()
		{
			if (cb_setA075_Ljava_lang_String_ == null)
				cb_setA075_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA075_Ljava_lang_String_);
			return cb_setA075_Ljava_lang_String_;
		}

		static void n_SetA075_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a075)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a075 = JNIEnv.GetString (native_a075, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual A075 setter.
			__this.A075 = a075;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed property over Java's getA075/setA075.
		/// </summary>
		public virtual unsafe string? A075 {
			[Register ("getA075", "()Ljava/lang/String;", "GetGetA075Handler")]
			get {
				const string __id = "getA075.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA075", "(Ljava/lang/String;)V", "GetSetA075_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA075.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference after the setter call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA076, caching its delegate in cb_getA076.
		/// </summary>
		static Delegate GetGetA076Handler ()
		{
			if (cb_getA076 == null)
				cb_getA076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA076);
			return cb_getA076;
		}

		static IntPtr n_GetA076 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A076 as a new Java string reference.
			return JNIEnv.NewString (__this.A076);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setA076 delegate.
		/// </summary>
		static Delegate GetSetA076_Ljava_lang_String_Handler ()
		{
			if (cb_setA076_Ljava_lang_String_ == null)
				cb_setA076_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA076_Ljava_lang_String_);
			return cb_setA076_Ljava_lang_String_;
		}

		static void n_SetA076_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a076)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a076 = JNIEnv.GetString (native_a076, JniHandleOwnership.DoNotTransfer);
			// Value passes through the virtual A076 setter.
			__this.A076 = a076;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binding of getA076/setA076 to a managed property.
		/// </summary>
		public virtual unsafe string? A076 {
			[Register ("getA076", "()Ljava/lang/String;", "GetGetA076Handler")]
			get {
				const string __id = "getA076.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA076", "(Ljava/lang/String;)V", "GetSetA076_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA076.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA077, lazily cached.
		/// </summary>
		static Delegate GetGetA077Handler ()
		{
			if (cb_getA077 == null)
				cb_getA077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA077);
			return cb_getA077;
		}

		static IntPtr n_GetA077 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A077 to the Java caller as a string reference.
			return JNIEnv.NewString (__this.A077);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setA077, built once.
		/// </summary>
		static Delegate GetSetA077_Ljava_lang_String_Handler ()
		{
			if (cb_setA077_Ljava_lang_String_ == null)
				cb_setA077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA077_Ljava_lang_String_);
			return cb_setA077_Ljava_lang_String_;
		}

		static void n_SetA077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a077)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a077 = JNIEnv.GetString (native_a077, JniHandleOwnership.DoNotTransfer);
			// Assignment reaches any override of A077.
			__this.A077 = a077;
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed property over Java's getA077/setA077.
		/// </summary>
		public virtual unsafe string? A077 {
			[Register ("getA077", "()Ljava/lang/String;", "GetGetA077Handler")]
			get {
				const string __id = "getA077.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA077", "(Ljava/lang/String;)V", "GetSetA077_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA077.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after setA077.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA078: it wraps n_GetA078 once and then reuses the cached delegate.
		/// </summary>
		static Delegate GetGetA078Handler ()
		{
			if (cb_getA078 == null)
				cb_getA078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA078);
			return cb_getA078;
		}

		static IntPtr n_GetA078 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed A078 property and returns it to Java as a new string reference.
			return JNIEnv.NewString (__this.A078);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA078, caching the delegate for n_SetA078_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA078_Ljava_lang_String_Handler ()
		{
			if (cb_setA078_Ljava_lang_String_ == null)
				cb_setA078_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA078_Ljava_lang_String_);
			return cb_setA078_Ljava_lang_String_;
		}

		static void n_SetA078_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a078)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a078 = JNIEnv.GetString (native_a078, JniHandleOwnership.DoNotTransfer);
			// Assigns the copied string through the A078 property.
			__this.A078 = a078;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binding of getA066/setA066; like the others, each access is a JNI call to the Java
		/// method.
		/// </summary>
		public virtual unsafe string? A066 {
			[Register ("getA066", "()Ljava/lang/String;", "GetGetA066Handler")]
			get {
				const string __id = "getA066.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The conversion consumes the local reference returned by getA066.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA066", "(Ljava/lang/String;)V", "GetSetA066_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA066.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference created for setA066, even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
