/*
 * Exposes string values held by a Java object to .NET code through JNI, one property per value.
 * Each getter or setter calls the matching Java method on the wrapped instance through the
 * _members table, converting between Java and .NET strings and releasing every local reference it
 * creates. For calls from Java into .NET, each value has static handler factories that build and
 * cache a delegate once, plus static n_ callbacks that find the managed peer and route through the
 * virtual property. Each Register attribute links an accessor to its Java method name, JNI
 * signature and handler factory name, so those strings must agree.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {

		/// <summary>
		/// Virtual so a managed subclass can override it. Reads and writes go to the Java object
		/// behind this peer, with no .NET-side copy of the value.
		/// </summary>
		public virtual unsafe string? A054 {
			// Binds the getter to Java method getA054 with signature "()Ljava/lang/String;",
			// meaning no arguments and a java.lang.String result. The third argument names the
			// static handler factory, looked up by that exact name.
			[Register ("getA054", "()Ljava/lang/String;", "GetGetA054Handler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. The member table
				// resolves it to a method ID. The argument pointer is null because the method
				// takes none, and the call returns a JNI local reference to the Java string.
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA054.()Ljava/lang/String;", this, null);
				// TransferLocalRef gives the local reference to GetString, which copies the
				// characters into a .NET string and then deletes the reference, so repeated reads
				// do not fill the local-reference table.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The signature "(Ljava/lang/String;)V" means one String argument and a void return.
			// It must match the key string passed to InvokeVirtualVoidMethod below.
			[Register ("setA054", "(Ljava/lang/String;)V", "GetSetA054_Ljava_lang_String_Handler")]
			set {
				// NewString copies the .NET string into a new Java string and returns a local
				// reference that this setter owns. It runs before the try, so the finally block
				// only ever deletes a reference that was actually created.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack, which is why the accessor is unsafe.
					// It lives only for this call, and the Java method reads it during the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA054 on the Java object with the single argument, so a Java-side
					// override of setA054 runs as well.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA054.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting in finally releases the Java string reference even when the call
					// throws. The Java object keeps its own reference if it stored the value, so
					// this does not free the stored string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java's getA055 when Java calls it on a managed
		/// subclass. The name matches the third argument of the Register attribute on the A055
		/// getter.
		/// </summary>
		static Delegate GetGetA055Handler ()
		{
			// Builds the delegate only on the first request. Storing it in the static field keeps
			// it reachable for as long as native code may call through it.
			if (cb_getA055 == null)
				cb_getA055 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA055);
			// Later requests return the same cached instance.
			return cb_getA055;
		}

		/// <summary>
		/// Runs when Java calls getA055. jnienv and native__this are raw JNI handles supplied by
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetA055 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller. The value is read
			// through the virtual property, so a managed override decides it. NewString returns a
			// fresh local reference that becomes Java's return value. The ! only asserts non-null,
			// and a null peer would throw NullReferenceException at the property read.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A055);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the getter factory, but for setA055. The delegate shape takes
		/// three handles and returns nothing, matching n_SetA055_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA055_Ljava_lang_String_Handler ()
		{
			if (cb_setA055_Ljava_lang_String_ == null)
				cb_setA055_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA055_Ljava_lang_String_);
			return cb_setA055_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a055 is the Java String argument, still owned by Java's calling frame.
		/// </summary>
		static void n_SetA055_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a055)
		{
			// Finds the managed object paired with the Java instance that received the call.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer makes GetString copy the characters without deleting native_a055,
			// because the caller's frame still owns that reference.
			var a055 = JNIEnv.GetString (native_a055, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override see the value.
			// Without an override, the base setter sends it back to Java's setA055 through the
			// member table.
			__this.A055 = a055;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same two-way bridge as A054: the accessors call Java, and GetGetA055Handler and
		/// GetSetA055_Ljava_lang_String_Handler let Java call in.
		/// </summary>
		public virtual unsafe string? A055 {
			[Register ("getA055", "()Ljava/lang/String;", "GetGetA055Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA055.()Ljava/lang/String;", this, null);
				// For example, if Java returns "x", the local reference is read into the .NET
				// string "x" and then freed in the same call.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA055", "(Ljava/lang/String;)V", "GetSetA055_Ljava_lang_String_Handler")]
			set {
				// The created reference is held in native_value until the finally block releases
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key string has the form name, dot, signature. A typo here would fail the
					// method lookup, not the compile.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA055.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Factory for the A056 getter callback, bound by name from the Register attribute on that
		/// getter.
		/// </summary>
		static Delegate GetGetA056Handler ()
		{
			if (cb_getA056 == null)
				cb_getA056 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA056);
			return cb_getA056;
		}

		static IntPtr n_GetA056 (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed value back to a Java string for the Java caller. The peer
			// lookup and property read happen before NewString.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A056);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for setA056. Its delegate type must match
		/// n_SetA056_Ljava_lang_String_'s three IntPtr parameters and void result.
		/// </summary>
		static Delegate GetSetA056_Ljava_lang_String_Handler ()
		{
			if (cb_setA056_Ljava_lang_String_ == null)
				cb_setA056_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA056_Ljava_lang_String_);
			return cb_setA056_Ljava_lang_String_;
		}

		static void n_SetA056_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a056)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a056 = JNIEnv.GetString (native_a056, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's setA056 into the managed property setter.
			__this.A056 = a056;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A056, built the same way as the properties above.
		/// </summary>
		public virtual unsafe string? A056 {
			[Register ("getA056", "()Ljava/lang/String;", "GetGetA056Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA056.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA056", "(Ljava/lang/String;)V", "GetSetA056_Ljava_lang_String_Handler")]
			set {
				// Step order matters: create the Java string, build the argument, invoke, and
				// release in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Slot 0 is the only argument, matching the one parameter in
					// "(Ljava/lang/String;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA056.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A057, paired with n_GetA057 below.
		/// </summary>
		static Delegate GetGetA057Handler ()
		{
			if (cb_getA057 == null)
				cb_getA057 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA057);
			return cb_getA057;
		}

		static IntPtr n_GetA057 (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller receives, and then owns, the local reference NewString creates here.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A057);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A057. The check means at most one delegate normally exists
		/// per method for the life of the process.
		/// </summary>
		static Delegate GetSetA057_Ljava_lang_String_Handler ()
		{
			if (cb_setA057_Ljava_lang_String_ == null)
				cb_setA057_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA057_Ljava_lang_String_);
			return cb_setA057_Ljava_lang_String_;
		}

		static void n_SetA057_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a057)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a057 = JNIEnv.GetString (native_a057, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of A057 receives a .NET copy of the Java string, not a reference
			// to it.
			__this.A057 = a057;
		}
#pragma warning restore 0169

		public virtual unsafe string? A057 {
			[Register ("getA057", "()Ljava/lang/String;", "GetGetA057Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA057.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA057", "(Ljava/lang/String;)V", "GetSetA057_Ljava_lang_String_Handler")]
			set {
				// Worked case: for A057 = "abc", NewString makes local reference r, slot 0 wraps
				// r, setA057 receives "abc", and finally deletes r.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA057.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A058.
		/// </summary>
		static Delegate GetGetA058Handler ()
		{
			if (cb_getA058 == null)
				cb_getA058 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA058);
			return cb_getA058;
		}

		static IntPtr n_GetA058 (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as the other n_Get methods: look up the peer, read the virtual property,
			// and return a new Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A058);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A058, with the delegate created only when the field is still
		/// null.
		/// </summary>
		static Delegate GetSetA058_Ljava_lang_String_Handler ()
		{
			if (cb_setA058_Ljava_lang_String_ == null)
				cb_setA058_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA058_Ljava_lang_String_);
			return cb_setA058_Ljava_lang_String_;
		}

		static void n_SetA058_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a058)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a058 = JNIEnv.GetString (native_a058, JniHandleOwnership.DoNotTransfer)!;
			// The assignment dispatches to any override of A058.
			__this.A058 = a058;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A058.
		/// </summary>
		public virtual unsafe string? A058 {
			[Register ("getA058", "()Ljava/lang/String;", "GetGetA058Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA058.()Ljava/lang/String;", this, null);
				// TransferLocalRef again hands the result reference to GetString for release.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA058", "(Ljava/lang/String;)V", "GetSetA058_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA058.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the argument's local reference whether or not setA058 threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A059.
		/// </summary>
		static Delegate GetGetA059Handler ()
		{
			if (cb_getA059 == null)
				cb_getA059 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA059);
			return cb_getA059;
		}

		static IntPtr n_GetA059 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI this-reference is not this method's to delete.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A059);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A059.
		/// </summary>
		static Delegate GetSetA059_Ljava_lang_String_Handler ()
		{
			if (cb_setA059_Ljava_lang_String_ == null)
				cb_setA059_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA059_Ljava_lang_String_);
			return cb_setA059_Ljava_lang_String_;
		}

		static void n_SetA059_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a059)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a059 = JNIEnv.GetString (native_a059, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the copied string to the managed A059 setter.
			__this.A059 = a059;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A059.
		/// </summary>
		public virtual unsafe string? A059 {
			[Register ("getA059", "()Ljava/lang/String;", "GetGetA059Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA059.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA059", "(Ljava/lang/String;)V", "GetSetA059_Ljava_lang_String_Handler")]
			set {
				// The Java string is created outside the try, so a failing NewString skips the
				// finally delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA059.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A060.
		/// </summary>
		static Delegate GetGetA060Handler ()
		{
			if (cb_getA060 == null)
				cb_getA060 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA060);
			return cb_getA060;
		}

		static IntPtr n_GetA060 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns Java's view of the managed A060 value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A060);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A060.
		/// </summary>
		static Delegate GetSetA060_Ljava_lang_String_Handler ()
		{
			if (cb_setA060_Ljava_lang_String_ == null)
				cb_setA060_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA060_Ljava_lang_String_);
			return cb_setA060_Ljava_lang_String_;
		}

		static void n_SetA060_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a060)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a060 = JNIEnv.GetString (native_a060, JniHandleOwnership.DoNotTransfer)!;
			// Hands the converted argument to the A060 setter.
			__this.A060 = a060;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A060.
		/// </summary>
		public virtual unsafe string? A060 {
			[Register ("getA060", "()Ljava/lang/String;", "GetGetA060Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA060.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA060", "(Ljava/lang/String;)V", "GetSetA060_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stack storage for exactly one JNI argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA060.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A061.
		/// </summary>
		static Delegate GetGetA061Handler ()
		{
			if (cb_getA061 == null)
				cb_getA061 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA061);
			return cb_getA061;
		}

		static IntPtr n_GetA061 (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup, property read and string creation, in that order.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A061);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A061.
		/// </summary>
		static Delegate GetSetA061_Ljava_lang_String_Handler ()
		{
			if (cb_setA061_Ljava_lang_String_ == null)
				cb_setA061_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA061_Ljava_lang_String_);
			return cb_setA061_Ljava_lang_String_;
		}

		static void n_SetA061_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a061)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a061 = JNIEnv.GetString (native_a061, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual A061 setter.
			__this.A061 = a061;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A061.
		/// </summary>
		public virtual unsafe string? A061 {
			[Register ("getA061", "()Ljava/lang/String;", "GetGetA061Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA061.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA061", "(Ljava/lang/String;)V", "GetSetA061_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA061 with the single wrapped argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA061.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A062.
		/// </summary>
		static Delegate GetGetA062Handler ()
		{
			if (cb_getA062 == null)
				cb_getA062 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA062);
			return cb_getA062;
		}

		static IntPtr n_GetA062 (IntPtr jnienv, IntPtr native__this)
		{
			// Creates the Java return string from the managed A062 value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A062);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A062.
		/// </summary>
		static Delegate GetSetA062_Ljava_lang_String_Handler ()
		{
			if (cb_setA062_Ljava_lang_String_ == null)
				cb_setA062_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA062_Ljava_lang_String_);
			return cb_setA062_Ljava_lang_String_;
		}

		static void n_SetA062_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a062)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a062 = JNIEnv.GetString (native_a062, JniHandleOwnership.DoNotTransfer)!;
			// Sends the copied value to the A062 setter.
			__this.A062 = a062;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A062.
		/// </summary>
		public virtual unsafe string? A062 {
			[Register ("getA062", "()Ljava/lang/String;", "GetGetA062Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA062.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA062", "(Ljava/lang/String;)V", "GetSetA062_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument array, released when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA062.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A063.
		/// </summary>
		static Delegate GetGetA063Handler ()
		{
			if (cb_getA063 == null)
				cb_getA063 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA063);
			return cb_getA063;
		}

		static IntPtr n_GetA063 (IntPtr jnienv, IntPtr native__this)
		{
			// Reads A063 through the peer found for native__this.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A063);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A063.
		/// </summary>
		static Delegate GetSetA063_Ljava_lang_String_Handler ()
		{
			if (cb_setA063_Ljava_lang_String_ == null)
				cb_setA063_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA063_Ljava_lang_String_);
			return cb_setA063_Ljava_lang_String_;
		}

		static void n_SetA063_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a063)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a063 = JNIEnv.GetString (native_a063, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual A063 setter.
			__this.A063 = a063;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A063.
		/// </summary>
		public virtual unsafe string? A063 {
			[Register ("getA063", "()Ljava/lang/String;", "GetGetA063Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA063.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA063", "(Ljava/lang/String;)V", "GetSetA063_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA063.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A064.
		/// </summary>
		static Delegate GetGetA064Handler ()
		{
			if (cb_getA064 == null)
				cb_getA064 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA064);
			return cb_getA064;
		}

		static IntPtr n_GetA064 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a fresh Java string for the A064 value.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A064);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A064.
		/// </summary>
		static Delegate GetSetA064_Ljava_lang_String_Handler ()
		{
			if (cb_setA064_Ljava_lang_String_ == null)
				cb_setA064_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA064_Ljava_lang_String_);
			return cb_setA064_Ljava_lang_String_;
		}

		static void n_SetA064_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a064)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a064 = JNIEnv.GetString (native_a064, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java argument into the A064 setter.
			__this.A064 = a064;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A064.
		/// </summary>
		public virtual unsafe string? A064 {
			[Register ("getA064", "()Ljava/lang/String;", "GetGetA064Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA064.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA064", "(Ljava/lang/String;)V", "GetSetA064_Ljava_lang_String_Handler")]
			set {
				// Copies value into a Java string owned by this setter until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA064.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A065.
		/// </summary>
		static Delegate GetGetA065Handler ()
		{
			if (cb_getA065 == null)
				cb_getA065 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA065);
			return cb_getA065;
		}

		static IntPtr n_GetA065 (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed A065 value for the Java caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A065);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A065.
		/// </summary>
		static Delegate GetSetA065_Ljava_lang_String_Handler ()
		{
			if (cb_setA065_Ljava_lang_String_ == null)
				cb_setA065_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA065_Ljava_lang_String_);
			return cb_setA065_Ljava_lang_String_;
		}

		static void n_SetA065_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a065)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a065 = JNIEnv.GetString (native_a065, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the value to the A065 setter.
			__this.A065 = a065;
		}
#pragma warning restore 0169

		/// <summary>
		/// String bridge for A065.
		/// </summary>
		public virtual unsafe string? A065 {
			[Register ("getA065", "()Ljava/lang/String;", "GetGetA065Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA065.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA065", "(Ljava/lang/String;)V", "GetSetA065_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA065 on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA065.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback factory for A066, cached in cb_getA066.
		/// </summary>
		static Delegate GetGetA066Handler ()
		{
			if (cb_getA066 == null)
				cb_getA066 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA066);
			return cb_getA066;
		}

		static IntPtr n_GetA066 (IntPtr jnienv, IntPtr native__this)
		{
			// Reads A066 from the managed peer and returns it to Java as a new local reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A066);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback factory for A066, cached in cb_setA066_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA066_Ljava_lang_String_Handler ()
		{
			if (cb_setA066_Ljava_lang_String_ == null)
				cb_setA066_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA066_Ljava_lang_String_);
			return cb_setA066_Ljava_lang_String_;
		}

		static void n_SetA066_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a066)
		{
			// Finds the managed peer for the Java object receiving setA066.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument without taking ownership of its reference.
			var a066 = JNIEnv.GetString (native_a066, JniHandleOwnership.DoNotTransfer)!;
			// Stores the value through the A066 setter.
			__this.A066 = a066;
		}
#pragma warning restore 0169
	}
}
