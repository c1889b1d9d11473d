/*
 * Connects a set of Java string properties (and one string list) on DeviceInfoDD to managed code
 * in both directions. Managed callers read or write a property, and the accessor calls the
 * matching Java getter or setter through the class's shared `_members` table, keyed by name plus
 * JNI signature. When Java calls into a managed object instead, each `Register` attribute names a
 * static factory that lazily builds and caches a delegate to an `n_` callback. That callback finds
 * the managed peer, goes through the virtual property, and converts the value between Java strings
 * and .NET strings. Each accessor creates JNI local references and releases them or hands them off
 * to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {

	public partial class DeviceInfoDD : global::Java.Lang.Object {

#pragma warning disable CS0169
		/// <summary>
		/// Returns the native callback for Java's getA043 and builds it only on the first call.
		/// Later calls reuse the delegate kept in `cb_getA043`, so the wrapper is created once per
		/// process rather than once per lookup.
		/// </summary>
		static Delegate GetGetA043Handler ()
		{
			// The cast picks the delegate type whose shape matches `n_GetA043`: the JNI
			// environment and the receiver handle go in, and one handle comes out.
			// `JNINativeWrapper.CreateDelegate` then wraps the method so the runtime can call it
			// from native code.
			if (cb_getA043 is null)
				cb_getA043 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA043);
			return cb_getA043;
		}

		/// <summary>
		/// Runs when Java calls getA043 on an object that has a managed peer. `jnienv` is the
		/// calling thread's JNI environment, and `native__this` is the Java receiver.
		/// </summary>
		static IntPtr n_GetA043 (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` leaves the receiver handle owned by the JNI caller. `NewString`
			// returns a fresh local reference, and the Java caller receives and owns it. The
			// property read is virtual, so a managed override supplies the value when one exists.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A043);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Lazily builds and caches the callback for Java's setA043. The `Register` attribute on
		/// the A043 setter names this factory as the string "GetSetA043_Ljava_lang_String_Handler",
		/// so renaming this method breaks the link.
		/// </summary>
		static Delegate GetSetA043_Ljava_lang_String_Handler ()
		{
			// On the first call the delegate is created and stored. Every later call returns the
			// stored instance unchanged.
			if (cb_setA043_Ljava_lang_String_ is null)
				cb_setA043_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA043_Ljava_lang_String_);
			return cb_setA043_Ljava_lang_String_;
		}

		/// <summary>
		/// `native_a043` is the Java string argument to setA043, passed as a local handle that the
		/// JNI caller owns.
		/// </summary>
		static void n_SetA043_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a043)
		{
			// Resolves the managed object behind the Java receiver without taking ownership of the
			// handle. The `!` only silences the nullable warning and adds no runtime check.
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string. `DoNotTransfer` is needed because the
			// argument handle still belongs to the caller; releasing it here would free a
			// reference this code does not own.
			var value = JNIEnv.GetString (native_a043, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property rather than a field means a managed override of the
			// setter runs. Without one, the value goes back to Java via the base setter.
			__this.A043 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property backed by a Java getter/setter pair. The type is nullable because the
		/// Java method may return null.
		/// </summary>
		public virtual unsafe string? A042 {
			// Binds this getter to the Java method getA042 with JNI signature
			// "()Ljava/lang/String;" (no parameters, returns java.lang.String). The third argument
			// is the name of the static factory that supplies the native callback for this method.
			[Register ("getA042", "()Ljava/lang/String;", "GetGetA042Handler")]
			get {
				// Key for the method-ID lookup, formed as name, a dot, then JNI signature.
				// `_members` uses it to find the Java method on this class.
				const string __id = "getA042.()Ljava/lang/String;";
				try {
					// Performs a virtual Java call with no arguments, so a Java subclass's
					// override of getA042 runs if the object has one. The result is a local
					// reference wrapped in `__rm`.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` hands the local reference to `GetString`, which releases
					// it after copying the characters. That is why there is no `DeleteLocalRef`
					// here and the `finally` block stays empty.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to Java's setA042, signature "(Ljava/lang/String;)V": one
			// java.lang.String parameter and a void return.
			[Register ("setA042", "(Ljava/lang/String;)V", "GetSetA042_Ljava_lang_String_Handler")] set {
				const string __id = "setA042.(Ljava/lang/String;)V";
				// Creates a Java string as a new JNI local reference. This method owns the
				// reference and must delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Allocates space for exactly one argument on the stack, which is why the
					// accessor is `unsafe`. The count must match the single parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA042 virtually on the Java object, passing the one string argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference even when the Java call throws. Local reference
					// slots are limited per native frame, so leaking one on every set could
					// exhaust them in a long loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Same binding shape as A042 for the Java pair getA043/setA043. The native callbacks
		/// above, `n_GetA043` and `n_SetA043_Ljava_lang_String_`, route Java-initiated calls back
		/// into this property.
		/// </summary>
		public virtual unsafe string? A043 {
			// The connector "GetGetA043Handler" matches the factory defined near the top, which
			// returns the cached `n_GetA043` delegate.
			[Register ("getA043", "()Ljava/lang/String;", "GetGetA043Handler")]
			get {
				// For example, "getA043" plus "()Ljava/lang/String;" gives the key
				// "getA043.()Ljava/lang/String;". The part after the dot must match the signature
				// in the `Register` attribute exactly.
				const string __id = "getA043.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The reference is freed by `GetString` because of `TransferLocalRef`, so the
					// empty `finally` leaves nothing to clean up.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA043", "(Ljava/lang/String;)V", "GetSetA043_Ljava_lang_String_Handler")] set {
				const string __id = "setA043.(Ljava/lang/String;)V";
				// Converts the managed value into a Java string before the call. The resulting
				// handle lives only until the `finally` below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument's local reference whatever the outcome of the Java
					// call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable CS0169
		/// <summary>
		/// Lazy factory for the getA044 callback, the same caching scheme as for A043: one delegate
		/// per process, stored in `cb_getA044`.
		/// </summary>
		static Delegate GetGetA044Handler ()
		{
			if (cb_getA044 is null)
				cb_getA044 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA044);
			return cb_getA044;
		}

		/// <summary>
		/// Java-to-managed entry for getA044. It reads the virtual A044 property on the resolved
		/// peer and returns the string as a new local reference.
		/// </summary>
		static IntPtr n_GetA044 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A044);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Provides the callback for setA044. Its name matches the connector string on the A044
		/// setter's `Register` attribute.
		/// </summary>
		static Delegate GetSetA044_Ljava_lang_String_Handler ()
		{
			if (cb_setA044_Ljava_lang_String_ is null)
				cb_setA044_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA044_Ljava_lang_String_);
			return cb_setA044_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and stores it through the A044 setter, leaving the
		/// argument handle with its owner.
		/// </summary>
		static void n_SetA044_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a044)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a044, JniHandleOwnership.DoNotTransfer)!;
			__this.A044 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// Nullable string bound to Java's getA044/setA044. The getter releases its result
		/// reference itself, and the setter deletes its argument reference in `finally`.
		/// </summary>
		public virtual unsafe string? A044 {
			[Register ("getA044", "()Ljava/lang/String;", "GetGetA044Handler")]
			get {
				const string __id = "getA044.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Trace: Java returns a string, `__rm` holds its local handle, and `GetString`
					// copies it to .NET and frees the handle in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA044", "(Ljava/lang/String;)V", "GetSetA044_Ljava_lang_String_Handler")] set {
				const string __id = "setA044.(Ljava/lang/String;)V";
				// The managed value becomes a Java local reference here and is deleted after the
				// call below.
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
#pragma warning disable CS0169
		/// <summary>
		/// Creates the getA045 callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetA045Handler ()
		{
			if (cb_getA045 is null)
				cb_getA045 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA045);
			return cb_getA045;
		}

		static IntPtr n_GetA045 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer with `DoNotTransfer`, reads A045, and hands Java a newly created
			// string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A045);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA045_Ljava_lang_String_Handler ()
		{
			// A null field means the setA045 delegate has not been built yet.
			if (cb_setA045_Ljava_lang_String_ is null)
				cb_setA045_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA045_Ljava_lang_String_);
			return cb_setA045_Ljava_lang_String_;
		}

		static void n_SetA045_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a045)
		{
			// Finds the managed object for the Java receiver; the handle's ownership stays with
			// the JNI caller.
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a045, JniHandleOwnership.DoNotTransfer)!;
			__this.A045 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property mapped to Java's getA045/setA045 with the same marshalling rules as
		/// A042.
		/// </summary>
		public virtual unsafe string? A045 {
			[Register ("getA045", "()Ljava/lang/String;", "GetGetA045Handler")]
			get {
				const string __id = "getA045.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA045", "(Ljava/lang/String;)V", "GetSetA045_Ljava_lang_String_Handler")] set {
				const string __id = "setA045.(Ljava/lang/String;)V";
				// Trace for assigning "x": `NewString` yields handle h, slot 0 holds h, setA045
				// runs, then `finally` deletes h.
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
#pragma warning disable CS0169
		/// <summary>
		/// Callback factory for getA046. It is referenced only by name from the getter's `Register`
		/// attribute.
		/// </summary>
		static Delegate GetGetA046Handler ()
		{
			if (cb_getA046 is null)
				cb_getA046 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA046);
			return cb_getA046;
		}

		static IntPtr n_GetA046 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A046 to Java as a new string local reference that the Java caller then owns.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A046);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA046_Ljava_lang_String_Handler ()
		{
			if (cb_setA046_Ljava_lang_String_ is null)
				cb_setA046_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA046_Ljava_lang_String_);
			return cb_setA046_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's setA046: copies the argument string and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetA046_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a046)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a046, JniHandleOwnership.DoNotTransfer)!;
			__this.A046 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// Nullable string property backed by Java's getA046/setA046.
		/// </summary>
		public virtual unsafe string? A046 {
			[Register ("getA046", "()Ljava/lang/String;", "GetGetA046Handler")]
			get {
				const string __id = "getA046.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA046", "(Ljava/lang/String;)V", "GetSetA046_Ljava_lang_String_Handler")] set {
				const string __id = "setA046.(Ljava/lang/String;)V";
				// Allocates the Java copy of the value. It must not outlive this accessor, hence
				// the delete in `finally`.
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazily builds the getA047 callback. Repeated calls return the same delegate instance.
		/// </summary>
		static Delegate GetGetA047Handler ()
		{
			if (cb_getA047 is null)
				cb_getA047 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA047);
			return cb_getA047;
		}

		static IntPtr n_GetA047 (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as the other getters: the peer is resolved without ownership transfer
			// and the value is returned as a fresh Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A047);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA047_Ljava_lang_String_Handler ()
		{
			if (cb_setA047_Ljava_lang_String_ is null)
				cb_setA047_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA047_Ljava_lang_String_);
			return cb_setA047_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java-initiated setA047. The string is copied with `DoNotTransfer` because the
		/// caller still owns the argument handle.
		/// </summary>
		static void n_SetA047_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a047)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a047, JniHandleOwnership.DoNotTransfer)!;
			__this.A047 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA047/setA047.
		/// </summary>
		public virtual unsafe string? A047 {
			[Register ("getA047", "()Ljava/lang/String;", "GetGetA047Handler")]
			get {
				const string __id = "getA047.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA047", "(Ljava/lang/String;)V", "GetSetA047_Ljava_lang_String_Handler")] set {
				const string __id = "setA047.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the one local reference this setter created, on both the normal and
					// the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA048 callback.
		/// </summary>
		static Delegate GetGetA048Handler ()
		{
			if (cb_getA048 is null)
				cb_getA048 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA048);
			return cb_getA048;
		}

		static IntPtr n_GetA048 (IntPtr jnienv, IntPtr native__this)
		{
			// Reads A048 on the managed peer and converts it into a Java string local reference
			// for the caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A048);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA048_Ljava_lang_String_Handler ()
		{
			if (cb_setA048_Ljava_lang_String_ is null)
				cb_setA048_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA048_Ljava_lang_String_);
			return cb_setA048_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the Java string argument of setA048 into the managed property.
		/// </summary>
		static void n_SetA048_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a048)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a048, JniHandleOwnership.DoNotTransfer)!;
			__this.A048 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA048/setA048. The `__id` keys must stay in step with the
		/// `Register` signatures.
		/// </summary>
		public virtual unsafe string? A048 {
			[Register ("getA048", "()Ljava/lang/String;", "GetGetA048Handler")]
			get {
				const string __id = "getA048.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA048", "(Ljava/lang/String;)V", "GetSetA048_Ljava_lang_String_Handler")] set {
				const string __id = "setA048.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA049 callback delegate.
		/// </summary>
		static Delegate GetGetA049Handler ()
		{
			if (cb_getA049 is null)
				cb_getA049 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA049);
			return cb_getA049;
		}

		static IntPtr n_GetA049 (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed getter for A049. The resolved peer is not owned, and the returned
			// string reference is new.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A049);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA049_Ljava_lang_String_Handler ()
		{
			if (cb_setA049_Ljava_lang_String_ is null)
				cb_setA049_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA049_Ljava_lang_String_);
			return cb_setA049_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for A049. The `!` after `GetString` has no runtime effect, so a
		/// null Java argument arrives as null.
		/// </summary>
		static void n_SetA049_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a049)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a049, JniHandleOwnership.DoNotTransfer)!;
			__this.A049 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA049/setA049.
		/// </summary>
		public virtual unsafe string? A049 {
			[Register ("getA049", "()Ljava/lang/String;", "GetGetA049Handler")]
			get {
				const string __id = "getA049.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA049", "(Ljava/lang/String;)V", "GetSetA049_Ljava_lang_String_Handler")] set {
				const string __id = "setA049.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA050 callback delegate.
		/// </summary>
		static Delegate GetGetA050Handler ()
		{
			if (cb_getA050 is null)
				cb_getA050 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA050);
			return cb_getA050;
		}

		static IntPtr n_GetA050 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A050 to Java as a new local string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A050);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA050_Ljava_lang_String_Handler ()
		{
			if (cb_setA050_Ljava_lang_String_ is null)
				cb_setA050_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA050_Ljava_lang_String_);
			return cb_setA050_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the setA050 argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetA050_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a050)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a050, JniHandleOwnership.DoNotTransfer)!;
			__this.A050 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA050/setA050.
		/// </summary>
		public virtual unsafe string? A050 {
			[Register ("getA050", "()Ljava/lang/String;", "GetGetA050Handler")]
			get {
				const string __id = "getA050.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA050", "(Ljava/lang/String;)V", "GetSetA050_Ljava_lang_String_Handler")] set {
				const string __id = "setA050.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA051 callback delegate.
		/// </summary>
		static Delegate GetGetA051Handler ()
		{
			if (cb_getA051 is null)
				cb_getA051 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA051);
			return cb_getA051;
		}

		static IntPtr n_GetA051 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A051 to Java as a new local string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A051);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA051_Ljava_lang_String_Handler ()
		{
			if (cb_setA051_Ljava_lang_String_ is null)
				cb_setA051_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA051_Ljava_lang_String_);
			return cb_setA051_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the setA051 argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetA051_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a051)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a051, JniHandleOwnership.DoNotTransfer)!;
			__this.A051 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA051/setA051.
		/// </summary>
		public virtual unsafe string? A051 {
			[Register ("getA051", "()Ljava/lang/String;", "GetGetA051Handler")]
			get {
				const string __id = "getA051.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA051", "(Ljava/lang/String;)V", "GetSetA051_Ljava_lang_String_Handler")] set {
				const string __id = "setA051.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA052 callback delegate.
		/// </summary>
		static Delegate GetGetA052Handler ()
		{
			if (cb_getA052 is null)
				cb_getA052 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA052);
			return cb_getA052;
		}

		static IntPtr n_GetA052 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A052 to Java as a new local string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A052);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA052_Ljava_lang_String_Handler ()
		{
			if (cb_setA052_Ljava_lang_String_ is null)
				cb_setA052_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA052_Ljava_lang_String_);
			return cb_setA052_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the setA052 argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetA052_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a052)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a052, JniHandleOwnership.DoNotTransfer)!;
			__this.A052 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA052/setA052.
		/// </summary>
		public virtual unsafe string? A052 {
			[Register ("getA052", "()Ljava/lang/String;", "GetGetA052Handler")]
			get {
				const string __id = "getA052.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA052", "(Ljava/lang/String;)V", "GetSetA052_Ljava_lang_String_Handler")] set {
				const string __id = "setA052.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Lazy, cached factory for the getA053 callback delegate.
		/// </summary>
		static Delegate GetGetA053Handler ()
		{
			if (cb_getA053 is null)
				cb_getA053 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA053);
			return cb_getA053;
		}

		static IntPtr n_GetA053 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A053 to Java as a new local string reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A053);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		static Delegate GetSetA053_Ljava_lang_String_Handler ()
		{
			if (cb_setA053_Ljava_lang_String_ is null)
				cb_setA053_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA053_Ljava_lang_String_);
			return cb_setA053_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the setA053 argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetA053_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a053)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_a053, JniHandleOwnership.DoNotTransfer)!;
			__this.A053 = value;
		}
#pragma warning restore CS0169
		/// <summary>
		/// String property for Java's getA053/setA053, the last string pair in this group.
		/// </summary>
		public virtual unsafe string? A053 {
			[Register ("getA053", "()Ljava/lang/String;", "GetGetA053Handler")]
			get {
				const string __id = "getA053.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA053", "(Ljava/lang/String;)V", "GetSetA053_Ljava_lang_String_Handler")] set {
				const string __id = "setA053.(Ljava/lang/String;)V";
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
#pragma warning disable CS0169
		/// <summary>
		/// Factory for the getA054 callback, which returns a list rather than a string. It still
		/// uses the one-handle-out delegate shape, because a Java list is passed as an object
		/// reference.
		/// </summary>
		static Delegate GetGetA054Handler ()
		{
			if (cb_getA054 is null)
				cb_getA054 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA054);
			return cb_getA054;
		}

		/// <summary>
		/// Unlike the string getters, this one marshals a collection for a method whose result is a
		/// java.util.List.
		/// </summary>
		static IntPtr n_GetA054 (IntPtr jnienv, IntPtr native__this)
		{
			// `JavaList<string>.ToLocalJniHandle` turns the managed A054 value into a Java list
			// and returns a local handle that passes to the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A054);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// The connector name ends in "Ljava_util_List_", matching a setter whose single parameter
		/// is a java.util.List.
		/// </summary>
		static Delegate GetSetA054_Ljava_util_List_Handler ()
		{
			if (cb_setA054_Ljava_util_List_ is null)
				cb_setA054_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA054_Ljava_util_List_);
			return cb_setA054_Ljava_util_List_;
		}

		/// <summary>
		/// `native_a054` is the Java list passed to setA054, owned by the JNI caller.
		/// </summary>
		static void n_SetA054_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a054)
		{
			var __this = Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `FromJniHandle` with `DoNotTransfer` wraps the Java list as a `JavaList<string>`
			// without taking over the caller's handle.
			var value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a054, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the wrapped list through the A054 property, so any managed override of its
			// setter runs.
			__this.A054 = value;
		}
#pragma warning restore CS0169
	}
}
