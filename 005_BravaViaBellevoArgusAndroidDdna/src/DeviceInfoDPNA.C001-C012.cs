/*
 * Exposes twelve string properties, C001 to C012, of a Java device-information object to .NET, and
 * lets Java calls reach .NET overrides of them. Each property accessor calls the matching Java
 * getter or setter through _members, using a name-plus-signature key, and converts between .NET
 * strings and Java string references. In the other direction, each static Get…Handler builds and
 * caches a delegate for an n_ method. The runtime binds that delegate to the Java method named in
 * a Register attribute. The n_ method then finds the managed object behind the Java reference and
 * reads or writes the virtual property. The last handler forwards Java's
 * addNonReadableDeviceParams call, with a list and a second DeviceInfoDPNA, to the managed
 * AddNonReadableDeviceParams.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		/// <summary>
		/// Virtual so a .NET subclass can override it. Both accessors call into the Java object and
		/// keep no value on the .NET side, so each read returns whatever the Java getter returns at
		/// that moment.
		/// </summary>
		public virtual unsafe string? C001 {
			// Ties the getter to the Java method getC001 with JNI signature ()Ljava/lang/String;,
			// meaning no arguments and a java.lang.String result. It names GetGetC001Handler as
			// the method that supplies the native callback for that Java method.
			[Register ("getC001", "()Ljava/lang/String;", "GetGetC001Handler")]
			get {
				// The key has the form name.signature, and _members finds the Java method by it. A
				// typo here surfaces at run time, not at build time.
				const string __id = "getC001.()Ljava/lang/String;";
				// Calls getC001 virtually on this instance, passing null as the argument pointer
				// because the signature takes no parameters. The result is a local JNI reference
				// to the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetString, which builds the .NET
				// string and releases the reference. This way each read leaves no local reference
				// behind.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Ties the setter to setC001, whose signature (Ljava/lang/String;)V takes one
			// java.lang.String and returns void.
			[Register ("setC001", "(Ljava/lang/String;)V", "GetSetC001_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC001.(Ljava/lang/String;)V";
				// Creates a local reference to a Java string holding value. The finally block
				// below is responsible for deleting it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument buffer on the stack, which is why the property is marked
					// unsafe. It only has to outlive the Java call, which returns before the
					// setter does.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so repeated sets do not fill the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the delegate that the runtime binds to Java's getC002, as named in the Register
		/// attribute on C002. The delegate is created on the first request and the cached field is
		/// returned afterwards.
		/// </summary>
		static Delegate GetGetC002Handler ()
		{
			// CreateDelegate wraps n_GetC002 so that a managed exception thrown inside it is
			// handed to Java instead of crossing the native boundary unhandled.
			if (cb_getC002 == null)
				cb_getC002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC002);
			return cb_getC002;
		}

		/// <summary>
		/// Runs when Java calls getC002. jnienv is the calling thread's JNI environment and
		/// native__this is the Java object the call was made on.
		/// </summary>
		static IntPtr n_GetC002 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the caller's JNI frame. GetObject
			// returns the managed object paired with it, and ! only silences the compiler.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading through the virtual property runs any .NET override. The new Java string
			// goes back to Java as getC002's return value.
			return JNIEnv.NewString (__this.C002);
		}

		/// <summary>
		/// Supplies the callback for setC002, cached the same way as the getter's delegate.
		/// </summary>
		static Delegate GetSetC002_Ljava_lang_String_Handler ()
		{
			if (cb_setC002_Ljava_lang_String_ == null)
				cb_setC002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC002_Ljava_lang_String_);
			return cb_setC002_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setC002, and native_c002 is its Java string argument.
		/// </summary>
		static void n_SetC002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c002)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the caller, which owns it for the
			// duration of the call.
			var c002 = JNIEnv.GetString (native_c002, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property runs any .NET override of the setter.
			__this.C002 = c002;
		}

		/// <summary>
		/// Same call path as C001: every access is a separate JNI call, so two reads cost two
		/// calls.
		/// </summary>
		public virtual unsafe string? C002 {
			[Register ("getC002", "()Ljava/lang/String;", "GetGetC002Handler")]
			get {
				const string __id = "getC002.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC002", "(Ljava/lang/String;)V", "GetSetC002_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC002.(Ljava/lang/String;)V";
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

		/// <summary>
		/// On the first call cb_getC003 is null and receives a delegate for n_GetC003. Every later
		/// call returns that same delegate.
		/// </summary>
		static Delegate GetGetC003Handler ()
		{
			if (cb_getC003 == null)
				cb_getC003 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC003);
			return cb_getC003;
		}

		static IntPtr n_GetC003 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If a .NET override of C003 returns "abc", NewString makes a Java string "abc", and
			// that reference is what Java receives from getC003.
			return JNIEnv.NewString (__this.C003);
		}

		static Delegate GetSetC003_Ljava_lang_String_Handler ()
		{
			if (cb_setC003_Ljava_lang_String_ == null)
				cb_setC003_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC003_Ljava_lang_String_);
			return cb_setC003_Ljava_lang_String_;
		}

		static void n_SetC003_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c003)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c003 = JNIEnv.GetString (native_c003, JniHandleOwnership.DoNotTransfer)!;
			// For a Java call setC003("abc"), c003 is "abc" and the C003 setter receives it.
			__this.C003 = c003;
		}

		public virtual unsafe string? C003 {
			[Register ("getC003", "()Ljava/lang/String;", "GetGetC003Handler")]
			get {
				const string __id = "getC003.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC003", "(Ljava/lang/String;)V", "GetSetC003_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC003.(Ljava/lang/String;)V";
				// Tracing C003 = "abc": NewString gives a reference, __args[0] holds it, Java
				// setC003 runs, and the finally block deletes the reference.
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

		/// <summary>
		/// The cb_ fields are static, so one delegate serves every DeviceInfoDPNA instance. The
		/// instance is resolved inside n_GetC004 from native__this.
		/// </summary>
		static Delegate GetGetC004Handler ()
		{
			if (cb_getC004 == null)
				cb_getC004 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC004);
			return cb_getC004;
		}

		static IntPtr n_GetC004 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C004);
		}

		static Delegate GetSetC004_Ljava_lang_String_Handler ()
		{
			if (cb_setC004_Ljava_lang_String_ == null)
				cb_setC004_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC004_Ljava_lang_String_);
			return cb_setC004_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs on the thread that made the Java call, so the C004 setter runs on that thread too.
		/// </summary>
		static void n_SetC004_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c004)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c004 = JNIEnv.GetString (native_c004, JniHandleOwnership.DoNotTransfer)!;
			__this.C004 = c004;
		}

		/// <summary>
		/// Getter and setter of C004 each call straight into Java; nothing is cached in between.
		/// </summary>
		public virtual unsafe string? C004 {
			[Register ("getC004", "()Ljava/lang/String;", "GetGetC004Handler")]
			get {
				const string __id = "getC004.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC004", "(Ljava/lang/String;)V", "GetSetC004_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC004.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Holding the delegate in a static field keeps it reachable, so it is not collected while
		/// Java can still call getC005 through it.
		/// </summary>
		static Delegate GetGetC005Handler ()
		{
			if (cb_getC005 == null)
				cb_getC005 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC005);
			return cb_getC005;
		}

		/// <summary>
		/// Returns an IntPtr because JNI expects a raw jstring reference, not a .NET string.
		/// </summary>
		static IntPtr n_GetC005 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C005);
		}

		static Delegate GetSetC005_Ljava_lang_String_Handler ()
		{
			if (cb_setC005_Ljava_lang_String_ == null)
				cb_setC005_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC005_Ljava_lang_String_);
			return cb_setC005_Ljava_lang_String_;
		}

		/// <summary>
		/// The three IntPtr parameters match the JNI call: the environment, the receiver object and
		/// setC005's single String argument.
		/// </summary>
		static void n_SetC005_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c005)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c005 = JNIEnv.GetString (native_c005, JniHandleOwnership.DoNotTransfer)!;
			__this.C005 = c005;
		}

		public virtual unsafe string? C005 {
			[Register ("getC005", "()Ljava/lang/String;", "GetGetC005Handler")]
			get {
				const string __id = "getC005.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC005", "(Ljava/lang/String;)V", "GetSetC005_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC005.(Ljava/lang/String;)V";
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

		static Delegate GetGetC006Handler ()
		{
			// The cast fixes the delegate type to n_GetC006's shape, two IntPtr parameters and an
			// IntPtr result, which must agree with the Java method's signature.
			if (cb_getC006 == null)
				cb_getC006 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC006);
			return cb_getC006;
		}

		static IntPtr n_GetC006 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C006);
		}

		static Delegate GetSetC006_Ljava_lang_String_Handler ()
		{
			if (cb_setC006_Ljava_lang_String_ == null)
				cb_setC006_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC006_Ljava_lang_String_);
			return cb_setC006_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter order must match what JNI passes for setC006: environment, receiver, then
		/// the argument.
		/// </summary>
		static void n_SetC006_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c006)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c006 = JNIEnv.GetString (native_c006, JniHandleOwnership.DoNotTransfer)!;
			__this.C006 = c006;
		}

		public virtual unsafe string? C006 {
			[Register ("getC006", "()Ljava/lang/String;", "GetGetC006Handler")]
			get {
				const string __id = "getC006.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC006", "(Ljava/lang/String;)V", "GetSetC006_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC006.(Ljava/lang/String;)V";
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

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on C007's
		/// getter. Renaming one without the other breaks the binding.
		/// </summary>
		static Delegate GetGetC007Handler ()
		{
			if (cb_getC007 == null)
				cb_getC007 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC007);
			return cb_getC007;
		}

		static IntPtr n_GetC007 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C007);
		}

		/// <summary>
		/// Its name is the third argument of the Register attribute on C007's setter and must stay
		/// in step with it.
		/// </summary>
		static Delegate GetSetC007_Ljava_lang_String_Handler ()
		{
			if (cb_setC007_Ljava_lang_String_ == null)
				cb_setC007_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC007_Ljava_lang_String_);
			return cb_setC007_Ljava_lang_String_;
		}

		static void n_SetC007_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c007)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c007 = JNIEnv.GetString (native_c007, JniHandleOwnership.DoNotTransfer)!;
			__this.C007 = c007;
		}

		public virtual unsafe string? C007 {
			[Register ("getC007", "()Ljava/lang/String;", "GetGetC007Handler")]
			get {
				const string __id = "getC007.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC007", "(Ljava/lang/String;)V", "GetSetC007_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC007.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Same lazy caching as the other getter handlers, for getC008.
		/// </summary>
		static Delegate GetGetC008Handler ()
		{
			if (cb_getC008 == null)
				cb_getC008 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC008);
			return cb_getC008;
		}

		static IntPtr n_GetC008 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference from NewString is not deleted here, because Java takes it as
			// getC007's return value.
			return JNIEnv.NewString (__this.C008);
		}

		static Delegate GetSetC008_Ljava_lang_String_Handler ()
		{
			if (cb_setC008_Ljava_lang_String_ == null)
				cb_setC008_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC008_Ljava_lang_String_);
			return cb_setC008_Ljava_lang_String_;
		}

		static void n_SetC008_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c008)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! operator has no run-time effect; it only declares c008 non-null to the
			// compiler.
			var c008 = JNIEnv.GetString (native_c008, JniHandleOwnership.DoNotTransfer)!;
			__this.C008 = c008;
		}

		public virtual unsafe string? C008 {
			[Register ("getC008", "()Ljava/lang/String;", "GetGetC008Handler")]
			get {
				const string __id = "getC008.()Ljava/lang/String;";
				// Uses the same instance-method lookup as the other getters, keyed by getC008's
				// name and signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC008", "(Ljava/lang/String;)V", "GetSetC008_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC008.(Ljava/lang/String;)V";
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

		static Delegate GetGetC009Handler ()
		{
			if (cb_getC009 == null)
				cb_getC009 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC009);
			return cb_getC009;
		}

		static IntPtr n_GetC009 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C009);
		}

		static Delegate GetSetC009_Ljava_lang_String_Handler ()
		{
			if (cb_setC009_Ljava_lang_String_ == null)
				cb_setC009_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC009_Ljava_lang_String_);
			return cb_setC009_Ljava_lang_String_;
		}

		static void n_SetC009_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c009)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c009 = JNIEnv.GetString (native_c009, JniHandleOwnership.DoNotTransfer)!;
			__this.C009 = c009;
		}

		public virtual unsafe string? C009 {
			[Register ("getC009", "()Ljava/lang/String;", "GetGetC009Handler")]
			get {
				const string __id = "getC009.()Ljava/lang/String;";
				// A null argument pointer matches getC009's empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC009", "(Ljava/lang/String;)V", "GetSetC009_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC009.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The buffer has one slot because setC009's signature has exactly one
					// parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caching pattern as for the other getters; the cached delegate is reused on every later
		/// Java call to getC010.
		/// </summary>
		static Delegate GetGetC010Handler ()
		{
			if (cb_getC010 == null)
				cb_getC010 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC010);
			return cb_getC010;
		}

		static IntPtr n_GetC010 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C010);
		}

		static Delegate GetSetC010_Ljava_lang_String_Handler ()
		{
			if (cb_setC010_Ljava_lang_String_ == null)
				cb_setC010_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC010_Ljava_lang_String_);
			return cb_setC010_Ljava_lang_String_;
		}

		static void n_SetC010_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c010)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c010 = JNIEnv.GetString (native_c010, JniHandleOwnership.DoNotTransfer)!;
			__this.C010 = c010;
		}

		public virtual unsafe string? C010 {
			[Register ("getC010", "()Ljava/lang/String;", "GetGetC010Handler")]
			get {
				const string __id = "getC010.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef is used here, not DoNotTransfer, because this reference came
				// from this call and nothing else will release it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC010", "(Ljava/lang/String;)V", "GetSetC010_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC010.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup for the reference created by NewString above, on both success and
					// exception paths.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Supplies the delegate Java uses for getC011 on overriding instances.
		/// </summary>
		static Delegate GetGetC011Handler ()
		{
			if (cb_getC011 == null)
				cb_getC011 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC011);
			return cb_getC011;
		}

		static IntPtr n_GetC011 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C011);
		}

		static Delegate GetSetC011_Ljava_lang_String_Handler ()
		{
			if (cb_setC011_Ljava_lang_String_ == null)
				cb_setC011_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC011_Ljava_lang_String_);
			return cb_setC011_Ljava_lang_String_;
		}

		static void n_SetC011_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c011)
		{
			// Looks up the managed peer of the receiving Java object before the assignment below
			// can run on it.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c011 = JNIEnv.GetString (native_c011, JniHandleOwnership.DoNotTransfer)!;
			__this.C011 = c011;
		}

		public virtual unsafe string? C011 {
			[Register ("getC011", "()Ljava/lang/String;", "GetGetC011Handler")]
			get {
				const string __id = "getC011.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java result and frees its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC011", "(Ljava/lang/String;)V", "GetSetC011_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC011.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Last of the property getter handlers, built the same way as the rest.
		/// </summary>
		static Delegate GetGetC012Handler ()
		{
			if (cb_getC012 == null)
				cb_getC012 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC012);
			return cb_getC012;
		}

		static IntPtr n_GetC012 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C012);
		}

		static Delegate GetSetC012_Ljava_lang_String_Handler ()
		{
			if (cb_setC012_Ljava_lang_String_ == null)
				cb_setC012_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC012_Ljava_lang_String_);
			return cb_setC012_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives Java's setC012 argument and passes it into the C012 setter.
		/// </summary>
		static void n_SetC012_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c012)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c012 = JNIEnv.GetString (native_c012, JniHandleOwnership.DoNotTransfer)!;
			__this.C012 = c012;
		}

		public virtual unsafe string? C012 {
			[Register ("getC012", "()Ljava/lang/String;", "GetGetC012Handler")]
			get {
				const string __id = "getC012.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC012", "(Ljava/lang/String;)V", "GetSetC012_Ljava_lang_String_Handler")]
			set {
				const string __id = "setC012.(Ljava/lang/String;)V";
				// Same ownership as the other setters: this method creates the Java string and
				// must delete it.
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

		/// <summary>
		/// Supplies the callback for Java's addNonReadableDeviceParams(java.util.List,
		/// DeviceInfoDPNA). The delegate takes four pointers and returns nothing, matching
		/// n_AddNonReadableDeviceParams.
		/// </summary>
		static Delegate GetAddNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_Handler ()
		{
			// Same create-once caching as the property handlers.
			if (cb_addNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ == null)
				cb_addNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_);
			return cb_addNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_;
		}

		/// <summary>
		/// Runs when Java calls addNonReadableDeviceParams. native_deviceParams and native_dpna are
		/// its two Java arguments.
		/// </summary>
		static void n_AddNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceParams, IntPtr native_dpna)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the java.util.List handle as a .NET list, with DoNotTransfer leaving the
			// caller's reference alone.
			var deviceParams = global::Android.Runtime.JavaList.FromJniHandle (native_deviceParams, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the second argument to its managed DeviceInfoDPNA without taking over the
			// reference. This GetObject overload takes no jnienv.
			var dpna = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (native_dpna, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java caller's list and second object, now as .NET objects, to the managed
			// AddNonReadableDeviceParams.
			__this.AddNonReadableDeviceParams (deviceParams, dpna);
		}

	}
}
