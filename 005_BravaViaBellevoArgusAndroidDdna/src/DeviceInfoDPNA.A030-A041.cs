/*
 * Lets managed code read and write the Java object's string properties A030 through A041, and lets
 * Java call back into managed overrides of them. Each getter or setter converts between .NET
 * strings and JNI string references. It then invokes the matching Java method through _members,
 * using a key made of the name and signature. Each Register attribute names a static connector
 * that builds and caches a delegate once. That delegate's n_ method finds the managed peer of the
 * Java object and forwards the call to the virtual property. Local references that a setter
 * creates are freed in a finally block, while references that Java hands in are left to the
 * caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna;

public partial class DeviceInfoDPNA : global::Java.Lang.Object
{
	/// <summary>
	/// Binds the getter to the Java method getA030. The JNI signature "()Ljava/lang/String;" reads
	/// as no arguments and a String return. The third argument names the static connector that
	/// supplies a delegate when a managed subclass overrides this property.
	/// </summary>
	[global::Android.Runtime.Register("getA030", "()Ljava/lang/String;", "GetGetA030Handler")]
	public virtual unsafe string? A030
	{
		// Calls the Java getter on this object's peer. Because the property is virtual, a subclass
		// may override it, and the invoke helper uses a non-virtual call when the runtime type is
		// a subclass. That is why a base call from an override reaches the Java code instead of
		// looping back into itself.
		get {
			// The key joins the method name and the JNI signature with a dot, and _members uses it
			// to find the Java method. The text must match the Java declaration exactly, or the
			// lookup fails at run time.
			const string __id = "getA030.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to GetString, which copies the
			// characters into a .NET string and deletes the reference. A Java null comes back as a
			// null string, which is why the property is declared string?.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// The setter is registered on its own, with signature "(Ljava/lang/String;)V": one String
		// argument and a void return.
		[global::Android.Runtime.Register("setA030", "(Ljava/lang/String;)V", "GetSetA030_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA030.(Ljava/lang/String;)V";
			// NewString makes a JNI local reference to a new java.lang.String that holds value. A
			// null value gives a zero handle, so Java receives null.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// A single stack slot holds the one argument. stackalloc is why the property is
				// marked unsafe, and it avoids a heap allocation on every set.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws.
				// Without this, repeated sets on one thread could fill the JNI local reference
				// table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector named by the getA031 Register attribute. The runtime asks it for the delegate when
	/// it registers native methods for a managed subclass that overrides A031.
	/// </summary>
	static Delegate GetGetA031Handler ()
	{
		// Creates the delegate once and caches it in cb_getA031, so later registrations reuse the
		// same instance. CreateDelegate wraps n_GetA031 so that a managed exception is handed to
		// the runtime's handling instead of unwinding through Java frames.
		if (cb_getA031 == null)
			cb_getA031 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA031);
		return cb_getA031;
	}

	/// <summary>
	/// Java reaches this method through the cached delegate. jnienv is the calling thread's JNI
	/// environment, and native__this is the Java object on which getA031 was called.
	/// </summary>
	static IntPtr n_GetA031 (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer finds or wraps the managed peer without taking ownership of native__this,
		// because that reference belongs to the JNI caller. The ! asserts that a peer is found.
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the virtual property, so an override runs. The result goes back as a new local
		// reference that Java takes over as the method's return value, and a null property becomes
		// a zero handle, which Java sees as null.
		return JNIEnv.NewString (__this.A031);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Connector for setA031. Its delegate takes the environment, this and one object reference and
	/// returns nothing, which matches "(Ljava/lang/String;)V".
	/// </summary>
	static Delegate GetSetA031_Ljava_lang_String_Handler ()
	{
		if (cb_setA031_Ljava_lang_String_ == null)
			cb_setA031_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA031_Ljava_lang_String_);
		return cb_setA031_Ljava_lang_String_;
	}

	/// <summary>
	/// native_a031 is the String argument that Java passed to setA031.
	/// </summary>
	static void n_SetA031_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a031)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer copies the characters but leaves native_a031 for the JNI caller to free.
		// Deleting it here would release a reference this method does not own.
		string? value = JNIEnv.GetString (native_a031, JniHandleOwnership.DoNotTransfer);
		// A Java null arrives here as a null value. The ! only silences the nullable warning; it
		// does not stop null from reaching the property setter.
		__this.A031 = value!;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java calls that arrive through the two connectors above end in this property, and managed
	/// calls leave through _members with the keys "getA031.()Ljava/lang/String;" and
	/// "setA031.(Ljava/lang/String;)V".
	/// </summary>
	[global::Android.Runtime.Register("getA031", "()Ljava/lang/String;", "GetGetA031Handler")]
	public virtual unsafe string? A031
	{
		get {
			const string __id = "getA031.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Once GetString returns, the Java reference is gone. The caller holds only a .NET
			// copy, so later changes on the Java side are not reflected in it.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA031", "(Ljava/lang/String;)V", "GetSetA031_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA031.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				// InvokeVirtualVoidMethod returns nothing. Any Java exception thrown by setA031
				// surfaces as a managed exception after the finally block has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Each number repeats the same set of five members: get connector, get callback, set
	/// connector, set callback and property. The cache field, the n_ method and the property must
	/// all carry the same number, or Java would be routed to the wrong property.
	/// </summary>
	static Delegate GetGetA032Handler ()
	{
		if (cb_getA032 == null)
			cb_getA032 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA032);
		return cb_getA032;
	}

	/// <summary>
	/// For example, when Java calls getA032() on an instance of a managed subclass, the native
	/// registration sends it here. GetObject yields that managed instance, its A032 override runs,
	/// and the string returns to Java as a new local reference.
	/// </summary>
	static IntPtr n_GetA032 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A032);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA032_Ljava_lang_String_Handler ()
	{
		if (cb_setA032_Ljava_lang_String_ == null)
			cb_setA032_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA032_Ljava_lang_String_);
		return cb_setA032_Ljava_lang_String_;
	}

	/// <summary>
	/// For example, when Java calls setA032("x"), GetString yields "x" and assigns it to A032. If
	/// the property is not overridden, the base setter sends "x" back to Java's setA032 through a
	/// fresh local reference.
	/// </summary>
	static void n_SetA032_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a032)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a032, JniHandleOwnership.DoNotTransfer);
		__this.A032 = value!;
	}
#pragma warning restore 0169

	/// <summary>
	/// A032's getter and setter each make one JNI call per access, with no caching on the managed
	/// side. Reading the property twice calls Java twice and gives two separate .NET strings.
	/// </summary>
	[global::Android.Runtime.Register("getA032", "()Ljava/lang/String;", "GetGetA032Handler")]
	public virtual unsafe string? A032
	{
		get {
			const string __id = "getA032.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA032", "(Ljava/lang/String;)V", "GetSetA032_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA032.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA033Handler ()
	{
		// The check before creating the delegate means CreateDelegate normally runs only on the
		// first request for getA033, and the static field keeps the delegate alive for as long as
		// Java may call it.
		if (cb_getA033 == null)
			cb_getA033 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA033);
		return cb_getA033;
	}

	static IntPtr n_GetA033 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString is called on the managed result only after the property returns. An exception
		// thrown by the override skips it, and the wrapper from CreateDelegate deals with the
		// exception.
		return JNIEnv.NewString (__this.A033);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA033_Ljava_lang_String_Handler ()
	{
		if (cb_setA033_Ljava_lang_String_ == null)
			cb_setA033_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA033_Ljava_lang_String_);
		return cb_setA033_Ljava_lang_String_;
	}

	static void n_SetA033_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a033)
	{
		// GetObject may create a new managed wrapper when none exists yet for this Java object.
		// Either way, the set is applied to the instance that GetObject returns.
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a033, JniHandleOwnership.DoNotTransfer);
		__this.A033 = value!;
	}
#pragma warning restore 0169

	/// <summary>
	/// Any read of A033 returns whatever Java's getA033 produces, so a value assigned through the
	/// setter is visible here only if the Java side stores it.
	/// </summary>
	[global::Android.Runtime.Register("getA033", "()Ljava/lang/String;", "GetGetA033Handler")]
	public virtual unsafe string? A033
	{
		get {
			const string __id = "getA033.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA033", "(Ljava/lang/String;)V", "GetSetA033_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA033.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA034Handler ()
	{
		// The cast to the two-pointer, pointer-returning delegate shape must match n_GetA034's
		// parameters exactly, or the delegate cannot be created.
		if (cb_getA034 == null)
			cb_getA034 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA034);
		return cb_getA034;
	}

	static IntPtr n_GetA034 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A034);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA034_Ljava_lang_String_Handler ()
	{
		if (cb_setA034_Ljava_lang_String_ == null)
			cb_setA034_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA034_Ljava_lang_String_);
		return cb_setA034_Ljava_lang_String_;
	}

	static void n_SetA034_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a034)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a034, JniHandleOwnership.DoNotTransfer);
		// Assigning through the property rather than a backing field keeps virtual dispatch, so an
		// override of A034 sees values that Java sets.
		__this.A034 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA034", "()Ljava/lang/String;", "GetGetA034Handler")]
	public virtual unsafe string? A034
	{
		get {
			const string __id = "getA034.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// __rm is a JNI object reference. Only its Handle is passed to GetString, which then
			// owns it through TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA034", "(Ljava/lang/String;)V", "GetSetA034_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA034.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA035Handler ()
	{
		// Same lazy cache as the other getters, applied to cb_getA035 and n_GetA035.
		if (cb_getA035 == null)
			cb_getA035 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA035);
		return cb_getA035;
	}

	static IntPtr n_GetA035 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A035);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA035_Ljava_lang_String_Handler ()
	{
		if (cb_setA035_Ljava_lang_String_ == null)
			cb_setA035_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA035_Ljava_lang_String_);
		return cb_setA035_Ljava_lang_String_;
	}

	/// <summary>
	/// native_a035 may be a zero handle when Java passes null, and GetString then gives a null
	/// value.
	/// </summary>
	static void n_SetA035_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a035)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a035, JniHandleOwnership.DoNotTransfer);
		__this.A035 = value!;
	}
#pragma warning restore 0169

	/// <summary>
	/// The getter key for A035 splits at the dot into "getA035" and "()Ljava/lang/String;". The
	/// second part has empty parentheses because the getter takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register("getA035", "()Ljava/lang/String;", "GetGetA035Handler")]
	public virtual unsafe string? A035
	{
		get {
			const string __id = "getA035.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA035", "(Ljava/lang/String;)V", "GetSetA035_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA035.(Ljava/lang/String;)V";
			// NewString runs before the try, so if creating the string fails there is no reference
			// to free, and the finally block is never reached.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA036Handler ()
	{
		// Lazily builds the getA036 delegate. Returning the cached instance lets repeated native
		// registrations share it.
		if (cb_getA036 == null)
			cb_getA036 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA036);
		return cb_getA036;
	}

	static IntPtr n_GetA036 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A036);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA036_Ljava_lang_String_Handler ()
	{
		if (cb_setA036_Ljava_lang_String_ == null)
			cb_setA036_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA036_Ljava_lang_String_);
		return cb_setA036_Ljava_lang_String_;
	}

	/// <summary>
	/// Set callback for A036. It follows the same ownership rule as the others: it borrows the
	/// argument reference and never deletes it.
	/// </summary>
	static void n_SetA036_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a036)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a036, JniHandleOwnership.DoNotTransfer);
		__this.A036 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA036", "()Ljava/lang/String;", "GetGetA036Handler")]
	public virtual unsafe string? A036
	{
		get {
			const string __id = "getA036.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java getA036 that returns null gives a null string here instead of throwing.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA036", "(Ljava/lang/String;)V", "GetSetA036_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA036.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA037Handler ()
	{
		// Cache for the getA037 delegate, built on first request.
		if (cb_getA037 == null)
			cb_getA037 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA037);
		return cb_getA037;
	}

	static IntPtr n_GetA037 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The returned handle is a local reference valid only until this native call returns to
		// Java, which is the usual lifetime for a JNI return value.
		return JNIEnv.NewString (__this.A037);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA037_Ljava_lang_String_Handler ()
	{
		if (cb_setA037_Ljava_lang_String_ == null)
			cb_setA037_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA037_Ljava_lang_String_);
		return cb_setA037_Ljava_lang_String_;
	}

	static void n_SetA037_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a037)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a037, JniHandleOwnership.DoNotTransfer);
		// Hands the converted string to the virtual A037 setter.
		__this.A037 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA037", "()Ljava/lang/String;", "GetGetA037Handler")]
	public virtual unsafe string? A037
	{
		get {
			const string __id = "getA037.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA037", "(Ljava/lang/String;)V", "GetSetA037_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA037.(Ljava/lang/String;)V";
			// The setter key for A037 is "setA037.(Ljava/lang/String;)V". The parentheses hold one
			// String type and the trailing V marks a void return.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA038Handler ()
	{
		// The getA038 connector, lazily cached like the others.
		if (cb_getA038 == null)
			cb_getA038 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA038);
		return cb_getA038;
	}

	static IntPtr n_GetA038 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A038);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA038_Ljava_lang_String_Handler ()
	{
		if (cb_setA038_Ljava_lang_String_ == null)
			cb_setA038_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA038_Ljava_lang_String_);
		return cb_setA038_Ljava_lang_String_;
	}

	static void n_SetA038_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a038)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a038, JniHandleOwnership.DoNotTransfer);
		// Forwards the converted value to A038's setter on the managed peer.
		__this.A038 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA038", "()Ljava/lang/String;", "GetGetA038Handler")]
	public virtual unsafe string? A038
	{
		get {
			const string __id = "getA038.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts and frees the returned reference in one step, so no JNI local reference
			// outlives this getter.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA038", "(Ljava/lang/String;)V", "GetSetA038_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA038.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA039Handler ()
	{
		// The getA039 connector follows the same one-time creation pattern.
		if (cb_getA039 == null)
			cb_getA039 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA039);
		return cb_getA039;
	}

	static IntPtr n_GetA039 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A039);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA039_Ljava_lang_String_Handler ()
	{
		if (cb_setA039_Ljava_lang_String_ == null)
			cb_setA039_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA039_Ljava_lang_String_);
		return cb_setA039_Ljava_lang_String_;
	}

	static void n_SetA039_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a039)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a039, JniHandleOwnership.DoNotTransfer);
		// Writes the converted value to A039 on the managed peer, so an override sees it.
		__this.A039 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA039", "()Ljava/lang/String;", "GetGetA039Handler")]
	public virtual unsafe string? A039
	{
		get {
			const string __id = "getA039.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA039", "(Ljava/lang/String;)V", "GetSetA039_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA039.(Ljava/lang/String;)V";
			// A039's setter allocates one Java string per assignment and frees the reference as
			// soon as the call returns.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA040Handler ()
	{
		// Builds and caches the getA040 delegate.
		if (cb_getA040 == null)
			cb_getA040 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA040);
		return cb_getA040;
	}

	static IntPtr n_GetA040 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A040);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA040_Ljava_lang_String_Handler ()
	{
		if (cb_setA040_Ljava_lang_String_ == null)
			cb_setA040_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA040_Ljava_lang_String_);
		return cb_setA040_Ljava_lang_String_;
	}

	static void n_SetA040_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a040)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a040, JniHandleOwnership.DoNotTransfer);
		// Forwards the string from Java to the virtual A040 setter.
		__this.A040 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA040", "()Ljava/lang/String;", "GetGetA040Handler")]
	public virtual unsafe string? A040
	{
		get {
			const string __id = "getA040.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The getter for A040 returns a separate .NET copy of the Java string on each call.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA040", "(Ljava/lang/String;)V", "GetSetA040_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA040.(Ljava/lang/String;)V";
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA041Handler ()
	{
		// Lazily creates the getA041 delegate and caches it in cb_getA041.
		if (cb_getA041 == null)
			cb_getA041 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA041);
		return cb_getA041;
	}

	static IntPtr n_GetA041 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A041);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA041_Ljava_lang_String_Handler ()
	{
		if (cb_setA041_Ljava_lang_String_ == null)
			cb_setA041_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA041_Ljava_lang_String_);
		return cb_setA041_Ljava_lang_String_;
	}

	static void n_SetA041_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a041)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a041, JniHandleOwnership.DoNotTransfer);
		// Sends the value from Java to A041's setter on the managed peer.
		__this.A041 = value!;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register("getA041", "()Ljava/lang/String;", "GetGetA041Handler")]
	public virtual unsafe string? A041
	{
		get {
			const string __id = "getA041.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setA041", "(Ljava/lang/String;)V", "GetSetA041_Ljava_lang_String_Handler")]
		set {
			const string __id = "setA041.(Ljava/lang/String;)V";
			// Builds the Java argument for setA041 and frees it in the finally block below.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((IntPtr) native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

#pragma warning disable 0169
	static Delegate GetGetA042Handler ()
	{
		// The getA042 connector uses the same lazy delegate cache, in cb_getA042.
		if (cb_getA042 == null)
			cb_getA042 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA042);
		return cb_getA042;
	}

	static IntPtr n_GetA042 (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads A042 on the managed peer and returns it to Java as a new local reference. Null
		// becomes a zero handle.
		return JNIEnv.NewString (__this.A042);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetA042_Ljava_lang_String_Handler ()
	{
		if (cb_setA042_Ljava_lang_String_ == null)
			cb_setA042_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA042_Ljava_lang_String_);
		return cb_setA042_Ljava_lang_String_;
	}

	/// <summary>
	/// Set callback for setA042. It borrows native_a042 without deleting it and passes the
	/// converted string, possibly null, to A042.
	/// </summary>
	static void n_SetA042_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a042)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_a042, JniHandleOwnership.DoNotTransfer);
		__this.A042 = value!;
	}
#pragma warning restore 0169
}
