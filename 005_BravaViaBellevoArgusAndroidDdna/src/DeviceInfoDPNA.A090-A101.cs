/*
 * Exposes a run of string values held by a Java object as virtual .NET properties, each backed by
 * a Java getter and setter pair. For calls from managed code to Java, a getter finds the Java
 * method by its name and JNI signature, calls it through the shared _members table, and turns the
 * returned reference into a .NET string. A setter builds a Java string, passes it as the single
 * argument, and frees it afterwards. For calls from Java to managed code, each static handler
 * factory lazily builds and caches a delegate that the runtime binds to the Java method, so Java
 * calls land in the n_ callbacks, which find the managed peer and forward to the property. The
 * static cb_ fields are the only state these members share across calls.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {

		/// <summary>
		/// Virtual so a managed subclass can replace it. The Register attributes on the accessors
		/// tie each one to the Java method name, its JNI signature and the static handler factory
		/// the runtime uses to make such an override reachable from Java.
		/// </summary>
		public virtual unsafe string? A090 {
			// The signature ()Ljava/lang/String; means no arguments and a java.lang.String result.
			// It has to match the Java declaration exactly, or the method lookup will not find it.
			[global::Android.Runtime.Register ("getA090", "()Ljava/lang/String;", "GetGetA090Handler")]
			get {
				// The key joins the Java name and signature with a dot, and _members uses it to
				// locate the Java method on this object's class.
				const string __id = "getA090.()Ljava/lang/String;";

				// No arguments are passed, hence null. The result is a JNI local reference to the
				// returned Java string; a Java null comes back as a zero handle, which GetString
				// turns into a null string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetString, which copies the
				// characters into a .NET string and then deletes the reference, so repeated reads
				// do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// (Ljava/lang/String;)V is one String argument and a void return.
			[global::Android.Runtime.Register ("setA090", "(Ljava/lang/String;)V", "GetSetA090_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA090.(Ljava/lang/String;)V";
				// Creates a new Java string as a local reference that this accessor owns, so it
				// must also release it.
				var native_value = JNIEnv.NewString (value);
				// The try/finally deletes the local reference even when the Java setter throws and
				// the exception surfaces in managed code.
				try {
					// One argument slot on the stack; stackalloc is why the property is unsafe.
					// The buffer only has to live for the synchronous call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A void call: nothing is read back, so whatever the Java setter stores is
					// only visible through a later get.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute of the A091 getter; the runtime calls it when
		/// binding Java's getA091 to managed code.
		/// </summary>
		static Delegate GetGetA091Handler ()
		{
			// The delegate is built on first request and cached in the static field, so later
			// bindings reuse it. The check takes no lock.
			if (cb_getA091 == null)
				cb_getA091 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA091);
			return cb_getA091;
		}

		/// <summary>
		/// Java reaches this through the cached delegate: jnienv is the calling thread's JNI
		/// environment and native__this the handle of the Java object whose getter was called.
		/// </summary>
		static IntPtr n_GetA091 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller's frame; GetObject finds
			// or wraps the managed peer without taking ownership of the reference.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override supplies the value Java sees. The
			// new string goes back as a local reference that the JVM takes over when the native
			// method returns.
			return JNIEnv.NewString (__this.A091);
		}

		/// <summary>
		/// Setter counterpart; its delegate shape takes the environment, the object and one
		/// reference argument and returns nothing.
		/// </summary>
		static Delegate GetSetA091_Ljava_lang_String_Handler ()
		{
			if (cb_setA091_Ljava_lang_String_ == null)
				cb_setA091_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA091_Ljava_lang_String_);
			return cb_setA091_Ljava_lang_String_;
		}

		static void n_SetA091_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a091)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is also borrowed from the Java frame, so it is read
			// with DoNotTransfer and left for the JVM to free; a null Java string becomes null
			// here.
			string? value = JNIEnv.GetString (native_a091, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets an override in a subclass receive the
			// value.
			__this.A091 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as A090: getter and setter forward to getA091 and setA091 on the Java object.
		/// </summary>
		public virtual unsafe string? A091 {
			[global::Android.Runtime.Register ("getA091", "()Ljava/lang/String;", "GetGetA091Handler")]
			get {
				const string __id = "getA091.()Ljava/lang/String;";

				// For an instance of a managed subclass, _members calls the Java method
				// non-virtually, so this base getter does not loop back into the managed override
				// through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA091", "(Ljava/lang/String;)V", "GetSetA091_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA091.(Ljava/lang/String;)V";
				// NewString allocates a fresh Java string on every set, even when the value is
				// unchanged.
				var native_value = JNIEnv.NewString (value);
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
		/// Lazy delegate for getA092; its marshal shape takes two pointers, the environment and the
		/// object, and returns one reference.
		/// </summary>
		static Delegate GetGetA092Handler ()
		{
			if (cb_getA092 == null)
				cb_getA092 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA092);
			return cb_getA092;
		}

		static IntPtr n_GetA092 (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup resolves the Java handle to the managed object paired with it, which
			// is where any override of A092 lives.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Example: if the property yields "abc", NewString creates a Java "abc" and its local
			// reference is the return value handed to the JVM.
			return JNIEnv.NewString (__this.A092);
		}

		static Delegate GetSetA092_Ljava_lang_String_Handler ()
		{
			if (cb_setA092_Ljava_lang_String_ == null)
				cb_setA092_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA092_Ljava_lang_String_);
			return cb_setA092_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java's setA092 once the delegate from the factory above is bound; the three
		/// pointers are the environment, the object and the string argument.
		/// </summary>
		static void n_SetA092_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a092)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a092, JniHandleOwnership.DoNotTransfer);
			__this.A092 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA092 and setA092; the getter reads the Java value on each access and
		/// keeps no managed copy.
		/// </summary>
		public virtual unsafe string? A092 {
			[global::Android.Runtime.Register ("getA092", "()Ljava/lang/String;", "GetGetA092Handler")]
			get {
				const string __id = "getA092.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Example: Java returns "abc" as a local reference; GetString copies it into a
				// .NET "abc" and deletes the reference before returning.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA092", "(Ljava/lang/String;)V", "GetSetA092_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA092.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				// The finally below depends on native_value having been created before this try,
				// so the local reference is always released.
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
		/// The handler factory name here must equal the third argument of the Register attribute on
		/// the A093 getter, or the runtime cannot find it.
		/// </summary>
		static Delegate GetGetA093Handler ()
		{
			if (cb_getA093 == null)
				cb_getA093 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA093);
			return cb_getA093;
		}

		static IntPtr n_GetA093 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is read through the property, not from a field, so the managed side has no
			// separate storage for A093.
			return JNIEnv.NewString (__this.A093);
		}

		static Delegate GetSetA093_Ljava_lang_String_Handler ()
		{
			// Same caching pattern for the setter delegate: created once, then returned from the
			// static field.
			if (cb_setA093_Ljava_lang_String_ == null)
				cb_setA093_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA093_Ljava_lang_String_);
			return cb_setA093_Ljava_lang_String_;
		}

		static void n_SetA093_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a093)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference for the JVM to release when the native
			// call returns.
			string? value = JNIEnv.GetString (native_a093, JniHandleOwnership.DoNotTransfer);
			__this.A093 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA093 and setA093 with the same marshalling as A090.
		/// </summary>
		public virtual unsafe string? A093 {
			[global::Android.Runtime.Register ("getA093", "()Ljava/lang/String;", "GetGetA093Handler")]
			get {
				const string __id = "getA093.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA093", "(Ljava/lang/String;)V", "GetSetA093_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA093.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Cached delegate for getA094; JNINativeWrapper.CreateDelegate wraps the callback so a
		/// managed exception is passed back to Java rather than leaving the native frame unhandled.
		/// </summary>
		static Delegate GetGetA094Handler ()
		{
			if (cb_getA094 == null)
				cb_getA094 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA094);
			return cb_getA094;
		}

		static IntPtr n_GetA094 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null property value is passed to NewString and returned to Java as the string
			// result.
			return JNIEnv.NewString (__this.A094);
		}

		static Delegate GetSetA094_Ljava_lang_String_Handler ()
		{
			if (cb_setA094_Ljava_lang_String_ == null)
				cb_setA094_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA094_Ljava_lang_String_);
			return cb_setA094_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter callback for setA094.
		/// </summary>
		static void n_SetA094_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a094)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a094, JniHandleOwnership.DoNotTransfer);
			__this.A094 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA094 and setA094.
		/// </summary>
		public virtual unsafe string? A094 {
			[global::Android.Runtime.Register ("getA094", "()Ljava/lang/String;", "GetGetA094Handler")]
			get {
				const string __id = "getA094.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA094", "(Ljava/lang/String;)V", "GetSetA094_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA094.(Ljava/lang/String;)V";
				// The Java string created here exists only for the duration of this setter call.
				var native_value = JNIEnv.NewString (value);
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
		/// First call creates the getA095 delegate; later calls return the cached one.
		/// </summary>
		static Delegate GetGetA095Handler ()
		{
			if (cb_getA095 == null)
				cb_getA095 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA095);
			return cb_getA095;
		}

		static IntPtr n_GetA095 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Getter callback result for getA095, taken from the virtual property.
			return JNIEnv.NewString (__this.A095);
		}

		static Delegate GetSetA095_Ljava_lang_String_Handler ()
		{
			if (cb_setA095_Ljava_lang_String_ == null)
				cb_setA095_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA095_Ljava_lang_String_);
			return cb_setA095_Ljava_lang_String_;
		}

		static void n_SetA095_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a095)
		{
			// Wraps the Java object handle without taking ownership, as in every n_ callback in
			// this class.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a095, JniHandleOwnership.DoNotTransfer);
			__this.A095 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA095 and setA095.
		/// </summary>
		public virtual unsafe string? A095 {
			[global::Android.Runtime.Register ("getA095", "()Ljava/lang/String;", "GetGetA095Handler")]
			get {
				const string __id = "getA095.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is released inside GetString because of
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA095", "(Ljava/lang/String;)V", "GetSetA095_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA095.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA096 delegate named in the Register attribute below.
		/// </summary>
		static Delegate GetGetA096Handler ()
		{
			if (cb_getA096 == null)
				cb_getA096 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA096);
			return cb_getA096;
		}

		static IntPtr n_GetA096 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Supplies getA096's result from the managed property.
			return JNIEnv.NewString (__this.A096);
		}

		static Delegate GetSetA096_Ljava_lang_String_Handler ()
		{
			if (cb_setA096_Ljava_lang_String_ == null)
				cb_setA096_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA096_Ljava_lang_String_);
			return cb_setA096_Ljava_lang_String_;
		}

		static void n_SetA096_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a096)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a096, JniHandleOwnership.DoNotTransfer);
			// Forwards the value Java passed to setA096 into the managed property.
			__this.A096 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA096 and setA096.
		/// </summary>
		public virtual unsafe string? A096 {
			[global::Android.Runtime.Register ("getA096", "()Ljava/lang/String;", "GetGetA096Handler")]
			get {
				const string __id = "getA096.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA096", "(Ljava/lang/String;)V", "GetSetA096_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA096.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument string whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the getA097 delegate, cached after the first call.
		/// </summary>
		static Delegate GetGetA097Handler ()
		{
			if (cb_getA097 == null)
				cb_getA097 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA097);
			return cb_getA097;
		}

		static IntPtr n_GetA097 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A097 to Java as a new local reference.
			return JNIEnv.NewString (__this.A097);
		}

		static Delegate GetSetA097_Ljava_lang_String_Handler ()
		{
			if (cb_setA097_Ljava_lang_String_ == null)
				cb_setA097_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA097_Ljava_lang_String_);
			return cb_setA097_Ljava_lang_String_;
		}

		static void n_SetA097_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a097)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a097, JniHandleOwnership.DoNotTransfer);
			// Hands the converted argument to the A097 setter.
			__this.A097 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA097 and setA097.
		/// </summary>
		public virtual unsafe string? A097 {
			[global::Android.Runtime.Register ("getA097", "()Ljava/lang/String;", "GetGetA097Handler")]
			get {
				const string __id = "getA097.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA097", "(Ljava/lang/String;)V", "GetSetA097_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA097.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA098 delegate, cached after the first call.
		/// </summary>
		static Delegate GetGetA098Handler ()
		{
			if (cb_getA098 == null)
				cb_getA098 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA098);
			return cb_getA098;
		}

		static IntPtr n_GetA098 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A098 to Java as a new local reference.
			return JNIEnv.NewString (__this.A098);
		}

		static Delegate GetSetA098_Ljava_lang_String_Handler ()
		{
			if (cb_setA098_Ljava_lang_String_ == null)
				cb_setA098_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA098_Ljava_lang_String_);
			return cb_setA098_Ljava_lang_String_;
		}

		static void n_SetA098_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a098)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a098, JniHandleOwnership.DoNotTransfer);
			// Hands the converted argument to the A098 setter.
			__this.A098 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA098 and setA098.
		/// </summary>
		public virtual unsafe string? A098 {
			[global::Android.Runtime.Register ("getA098", "()Ljava/lang/String;", "GetGetA098Handler")]
			get {
				const string __id = "getA098.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA098", "(Ljava/lang/String;)V", "GetSetA098_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA098.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA099 delegate, cached after the first call.
		/// </summary>
		static Delegate GetGetA099Handler ()
		{
			if (cb_getA099 == null)
				cb_getA099 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA099);
			return cb_getA099;
		}

		static IntPtr n_GetA099 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A099 to Java as a new local reference.
			return JNIEnv.NewString (__this.A099);
		}

		static Delegate GetSetA099_Ljava_lang_String_Handler ()
		{
			if (cb_setA099_Ljava_lang_String_ == null)
				cb_setA099_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA099_Ljava_lang_String_);
			return cb_setA099_Ljava_lang_String_;
		}

		static void n_SetA099_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a099)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a099, JniHandleOwnership.DoNotTransfer);
			// Hands the converted argument to the A099 setter.
			__this.A099 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA099 and setA099.
		/// </summary>
		public virtual unsafe string? A099 {
			[global::Android.Runtime.Register ("getA099", "()Ljava/lang/String;", "GetGetA099Handler")]
			get {
				const string __id = "getA099.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA099", "(Ljava/lang/String;)V", "GetSetA099_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA099.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA100 delegate, cached after the first call.
		/// </summary>
		static Delegate GetGetA100Handler ()
		{
			if (cb_getA100 == null)
				cb_getA100 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA100);
			return cb_getA100;
		}

		static IntPtr n_GetA100 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A100 to Java as a new local reference.
			return JNIEnv.NewString (__this.A100);
		}

		static Delegate GetSetA100_Ljava_lang_String_Handler ()
		{
			if (cb_setA100_Ljava_lang_String_ == null)
				cb_setA100_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA100_Ljava_lang_String_);
			return cb_setA100_Ljava_lang_String_;
		}

		static void n_SetA100_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a100)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a100, JniHandleOwnership.DoNotTransfer);
			// Hands the converted argument to the A100 setter.
			__this.A100 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA100 and setA100.
		/// </summary>
		public virtual unsafe string? A100 {
			[global::Android.Runtime.Register ("getA100", "()Ljava/lang/String;", "GetGetA100Handler")]
			get {
				const string __id = "getA100.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA100", "(Ljava/lang/String;)V", "GetSetA100_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA100.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA101 delegate, cached after the first call.
		/// </summary>
		static Delegate GetGetA101Handler ()
		{
			if (cb_getA101 == null)
				cb_getA101 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA101);
			return cb_getA101;
		}

		static IntPtr n_GetA101 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A101 to Java as a new local reference.
			return JNIEnv.NewString (__this.A101);
		}

		static Delegate GetSetA101_Ljava_lang_String_Handler ()
		{
			if (cb_setA101_Ljava_lang_String_ == null)
				cb_setA101_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA101_Ljava_lang_String_);
			return cb_setA101_Ljava_lang_String_;
		}

		static void n_SetA101_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a101)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a101, JniHandleOwnership.DoNotTransfer);
			// Hands the converted argument to the A101 setter.
			__this.A101 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over getA101 and setA101, marshalled like the others.
		/// </summary>
		public virtual unsafe string? A101 {
			[global::Android.Runtime.Register ("getA101", "()Ljava/lang/String;", "GetGetA101Handler")]
			get {
				const string __id = "getA101.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA101", "(Ljava/lang/String;)V", "GetSetA101_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA101.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Factory for the getA102 delegate, cached in cb_getA102 after the first call.
		/// </summary>
		static Delegate GetGetA102Handler ()
		{
			if (cb_getA102 == null)
				cb_getA102 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA102);
			return cb_getA102;
		}

		/// <summary>
		/// Java-to-managed getter callback that reads the A102 property of the peer.
		/// </summary>
		static IntPtr n_GetA102 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A102);
		}

		/// <summary>
		/// Factory for the setA102 delegate, cached after the first call.
		/// </summary>
		static Delegate GetSetA102_Ljava_lang_String_Handler ()
		{
			if (cb_setA102_Ljava_lang_String_ == null)
				cb_setA102_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA102_Ljava_lang_String_);
			return cb_setA102_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter callback that writes the converted string into A102.
		/// </summary>
		static void n_SetA102_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a102)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_a102, JniHandleOwnership.DoNotTransfer);
			__this.A102 = value;
		}
#pragma warning restore 0169
	}
}
