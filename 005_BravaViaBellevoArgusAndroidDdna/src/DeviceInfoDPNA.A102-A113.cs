/*
 * Binds a Java class's string getter/setter pairs (getA102/setA102 through getA114/setA114) to
 * virtual .NET properties and carries calls both ways across JNI. A .NET call to a property getter
 * or setter invokes the Java method through the shared _members accessor and converts between .NET
 * strings and JNI string references. A Java call to one of these methods on an object backed by a
 * managed subclass goes the other way: the Register attribute names a connector, the connector
 * hands back a cached delegate, and that delegate's static n_ method finds the managed object and
 * runs its property accessor. Each JNI local reference is released by whichever side created it:
 * .NET-created argument strings in a finally block, and JNI-returned strings through
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna;

public partial class DeviceInfoDPNA : global::Java.Lang.Object {
	/// <summary>
	/// Virtual so a managed subclass can override it; the override is what the
	/// n_GetA102/n_SetA102-style callbacks reach when Java calls the method. The type says string,
	/// but a null Java value comes back as null, because the null-forgiving operator only silences
	/// the compiler.
	/// </summary>
	public virtual unsafe string A102 {
		// The three arguments are the Java method name, its JNI signature (no parameters, returns
		// java.lang.String) and the name of the static connector method that supplies the native
		// callback for Java-to-.NET calls.
		[global::Android.Runtime.Register ("getA102", "()Ljava/lang/String;", "GetGetA102Handler")]
		get  {
			// The member key is the Java name, a dot, then the JNI signature. The call returns a
			// JNI object reference, and GetString with TransferLocalRef copies its characters into
			// a new .NET string, then deletes that local reference. If Java returns "abc", the
			// property yields "abc" and no JNI reference is left behind.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA102.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA102", "(Ljava/lang/String;)V", "GetSetA102_Ljava_lang_String_Handler")]
		set {
			// Creates a new Java string as a JNI local reference owned by this setter, so it has
			// to be freed below; a null value gives a zero handle, which Java receives as null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The stack buffer holds exactly one slot because the signature
				// (Ljava/lang/String;)V takes one String parameter and returns void; the stack
				// buffer needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA102.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java setter throws, so the local reference is never leaked. JNI
				// local reference tables are limited in size, and repeated leaks would eventually
				// overflow them on long-running threads.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector named in the getA103 Register attribute. The binding runtime calls it by that name
	/// when it registers native methods, so renaming it without updating the attribute string
	/// breaks the link.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA103Handler ()
	{
		// The wrapper delegate is built on first request and reused afterwards, so every later
		// registration gets the same instance. Holding it in a static field also keeps it from
		// being garbage-collected while native code can still call it.
		if (cb_getA103 is null)
			cb_getA103 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA103);
		return cb_getA103;
	}

	/// <summary>
	/// Entered from Java with the raw JNI environment and the Java object's handle. It bridges a
	/// Java getA103 call to whatever A103 implementation the managed object has, including a
	/// subclass override.
	/// </summary>
	static IntPtr n_GetA103 (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming handle alone, because the JVM owns the references it
		// passes to native methods and frees them when the call returns.
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The new string reference is returned to Java, which takes ownership, so nothing here
		// deletes it.
		return JNIEnv.NewString (__this.A103);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA103_Ljava_lang_String_Handler ()
	{
		// Same lazy caching as the getter connector, but the cast shape is (env, this, one
		// reference) returning void, matching the String-parameter setter.
		if (cb_setA103_Ljava_lang_String_ is null)
			cb_setA103_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA103_Ljava_lang_String_);
		return cb_setA103_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-.NET path for setA103: the raw string handle arrives as native_a103 and is forwarded
	/// to the managed A103 setter.
	/// </summary>
	static void n_SetA103_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a103)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer again, because the argument reference belongs to the Java caller. The text
		// is copied into a .NET string and the JNI handle stays valid for the caller.
		var value = JNIEnv.GetString (native_a103, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual property, so a subclass override runs. The base setter would
		// start a fresh .NET-to-Java call with its own local reference.
		__this.A103 = value;
	}

	/// <summary>
	/// Same bridge as A102: the getter reads Java getA103 and the setter writes setA103, and both
	/// can be overridden in managed code.
	/// </summary>
	public virtual unsafe string A103 {
		[global::Android.Runtime.Register ("getA103", "()Ljava/lang/String;", "GetGetA103Handler")]
		get  {
			// The signature text here must match the Register attribute above character for
			// character, or the member lookup will not find the Java method.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA103.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA103", "(Ljava/lang/String;)V", "GetSetA103_Ljava_lang_String_Handler")]
		set {
			// For example, setting A103 to "x" builds one Java string, passes it as the single
			// argument and deletes it in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA103.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA104. Apart from the member name, it and the rest of the A104 group follow
	/// the A103 pattern, so a change to one group usually needs the same change in every group.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA104Handler ()
	{
		if (cb_getA104 is null)
			cb_getA104 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA104);
		return cb_getA104;
	}

	/// <summary>
	/// Resolves the managed peer of the Java object and returns its A104 value as a fresh Java
	/// string.
	/// </summary>
	static IntPtr n_GetA104 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// If the managed getter returns null, the Java caller receives null rather than an empty
		// string.
		return JNIEnv.NewString (__this.A104);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA104_Ljava_lang_String_Handler ()
	{
		if (cb_setA104_Ljava_lang_String_ is null)
			cb_setA104_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA104_Ljava_lang_String_);
		return cb_setA104_Ljava_lang_String_;
	}

	/// <summary>
	/// Setter callback. After the .NET string copy, the managed side keeps no link to the Java
	/// argument.
	/// </summary>
	static void n_SetA104_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a104)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a104, JniHandleOwnership.DoNotTransfer)!;
		__this.A104 = value;
	}

	/// <summary>
	/// Bound to getA104/setA104. Reads and writes go straight to Java each time, and nothing is
	/// cached on the .NET side.
	/// </summary>
	public virtual unsafe string A104 {
		[global::Android.Runtime.Register ("getA104", "()Ljava/lang/String;", "GetGetA104Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA104.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA104", "(Ljava/lang/String;)V", "GetSetA104_Ljava_lang_String_Handler")]
		set {
			// Local reference owned here and released in the finally block below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA104.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA105. Its name has to stay identical to the third argument of the getA105
	/// Register attribute.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA105Handler ()
	{
		if (cb_getA105 is null)
			cb_getA105 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA105);
		return cb_getA105;
	}

	/// <summary>
	/// Called by the JVM; the env pointer is not used directly because GetObject and NewString work
	/// with the current thread's environment.
	/// </summary>
	static IntPtr n_GetA105 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A105);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA105_Ljava_lang_String_Handler ()
	{
		if (cb_setA105_Ljava_lang_String_ is null)
			cb_setA105_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA105_Ljava_lang_String_);
		return cb_setA105_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the Java argument into a .NET string before calling the managed A105 setter.
	/// </summary>
	static void n_SetA105_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a105)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a105, JniHandleOwnership.DoNotTransfer)!;
		__this.A105 = value;
	}

	/// <summary>
	/// Every get call crosses JNI and allocates a new .NET string, so callers that read the value
	/// repeatedly in a loop may want to hold it in a local.
	/// </summary>
	public virtual unsafe string A105 {
		[global::Android.Runtime.Register ("getA105", "()Ljava/lang/String;", "GetGetA105Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA105.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA105", "(Ljava/lang/String;)V", "GetSetA105_Ljava_lang_String_Handler")]
		set {
			// Setting A105 to "abc" creates one local reference here, passes it to setA105, and
			// deletes it even if setA105 throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA105.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Lazily builds and reuses the wrapper delegate for getA106.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA106Handler ()
	{
		if (cb_getA106 is null)
			cb_getA106 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA106);
		return cb_getA106;
	}

	/// <summary>
	/// The peer lookup maps the Java handle to the managed DeviceInfoDPNA instance, or to an
	/// instance of a subclass, so a subclass override of A106 is what runs.
	/// </summary>
	static IntPtr n_GetA106 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A106);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA106_Ljava_lang_String_Handler ()
	{
		if (cb_setA106_Ljava_lang_String_ is null)
			cb_setA106_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA106_Ljava_lang_String_);
		return cb_setA106_Ljava_lang_String_;
	}

	/// <summary>
	/// The string reference is borrowed from the caller; converting it does not free it.
	/// </summary>
	static void n_SetA106_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a106)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a106, JniHandleOwnership.DoNotTransfer)!;
		__this.A106 = value;
	}

	/// <summary>
	/// Java getA106/setA106 bound as a virtual property with the same local-reference rules as the
	/// other properties.
	/// </summary>
	public virtual unsafe string A106 {
		[global::Android.Runtime.Register ("getA106", "()Ljava/lang/String;", "GetGetA106Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA106.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA106", "(Ljava/lang/String;)V", "GetSetA106_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA106.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA107. The (env, this) returning reference shape is shared by every getter
	/// callback in this class.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA107Handler ()
	{
		if (cb_getA107 is null)
			cb_getA107 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA107);
		return cb_getA107;
	}

	/// <summary>
	/// The reference returned to Java is not deleted here, because Java owns it once the callback
	/// returns.
	/// </summary>
	static IntPtr n_GetA107 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A107);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA107_Ljava_lang_String_Handler ()
	{
		if (cb_setA107_Ljava_lang_String_ is null)
			cb_setA107_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA107_Ljava_lang_String_);
		return cb_setA107_Ljava_lang_String_;
	}

	/// <summary>
	/// Bridges a Java setA107 call to the managed A107 setter.
	/// </summary>
	static void n_SetA107_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a107)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a107, JniHandleOwnership.DoNotTransfer)!;
		__this.A107 = value;
	}

	/// <summary>
	/// The getter's TransferLocalRef and the setter's finally block release every JNI reference
	/// this property creates.
	/// </summary>
	public virtual unsafe string A107 {
		[global::Android.Runtime.Register ("getA107", "()Ljava/lang/String;", "GetGetA107Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA107.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA107", "(Ljava/lang/String;)V", "GetSetA107_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA107.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA108, cached on first use.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA108Handler ()
	{
		if (cb_getA108 is null)
			cb_getA108 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA108);
		return cb_getA108;
	}

	static IntPtr n_GetA108 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A108);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA108_Ljava_lang_String_Handler ()
	{
		if (cb_setA108_Ljava_lang_String_ is null)
			cb_setA108_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA108_Ljava_lang_String_);
		return cb_setA108_Ljava_lang_String_;
	}

	/// <summary>
	/// The value is converted with DoNotTransfer and assigned through the virtual A108 property.
	/// </summary>
	static void n_SetA108_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a108)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a108, JniHandleOwnership.DoNotTransfer)!;
		__this.A108 = value;
	}

	/// <summary>
	/// Java getA108/setA108 pair; the JNI signatures match the Register strings on each accessor.
	/// </summary>
	public virtual unsafe string A108 {
		[global::Android.Runtime.Register ("getA108", "()Ljava/lang/String;", "GetGetA108Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA108.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA108", "(Ljava/lang/String;)V", "GetSetA108_Ljava_lang_String_Handler")]
		set {
			// One local reference per set call, freed below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA108.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA109, returning the same cached delegate after the first call.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA109Handler ()
	{
		if (cb_getA109 is null)
			cb_getA109 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA109);
		return cb_getA109;
	}

	static IntPtr n_GetA109 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A109);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA109_Ljava_lang_String_Handler ()
	{
		if (cb_setA109_Ljava_lang_String_ is null)
			cb_setA109_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA109_Ljava_lang_String_);
		return cb_setA109_Ljava_lang_String_;
	}

	/// <summary>
	/// Setter callback for setA109; the Java caller keeps ownership of native_a109.
	/// </summary>
	static void n_SetA109_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a109)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a109, JniHandleOwnership.DoNotTransfer)!;
		__this.A109 = value;
	}

	/// <summary>
	/// getA109/setA109 bridge; a null Java result comes back as null despite the non-nullable type.
	/// </summary>
	public virtual unsafe string A109 {
		[global::Android.Runtime.Register ("getA109", "()Ljava/lang/String;", "GetGetA109Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA109.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA109", "(Ljava/lang/String;)V", "GetSetA109_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA109.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA110; the cast must keep matching n_GetA110's (IntPtr, IntPtr) → IntPtr
	/// shape.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA110Handler ()
	{
		if (cb_getA110 is null)
			cb_getA110 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA110);
		return cb_getA110;
	}

	static IntPtr n_GetA110 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A110);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA110_Ljava_lang_String_Handler ()
	{
		if (cb_setA110_Ljava_lang_String_ is null)
			cb_setA110_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA110_Ljava_lang_String_);
		return cb_setA110_Ljava_lang_String_;
	}

	/// <summary>
	/// Routes Java setA110 to the managed A110 setter after copying the string.
	/// </summary>
	static void n_SetA110_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a110)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a110, JniHandleOwnership.DoNotTransfer)!;
		__this.A110 = value;
	}

	/// <summary>
	/// getA110/setA110 bridge following the shared getter/setter pattern.
	/// </summary>
	public virtual unsafe string A110 {
		[global::Android.Runtime.Register ("getA110", "()Ljava/lang/String;", "GetGetA110Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA110.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA110", "(Ljava/lang/String;)V", "GetSetA110_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA110.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA111, built lazily and reused.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA111Handler ()
	{
		if (cb_getA111 is null)
			cb_getA111 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA111);
		return cb_getA111;
	}

	static IntPtr n_GetA111 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A111);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA111_Ljava_lang_String_Handler ()
	{
		if (cb_setA111_Ljava_lang_String_ is null)
			cb_setA111_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA111_Ljava_lang_String_);
		return cb_setA111_Ljava_lang_String_;
	}

	/// <summary>
	/// Setter callback for setA111; the argument is borrowed, so it is converted and not deleted.
	/// </summary>
	static void n_SetA111_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a111)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a111, JniHandleOwnership.DoNotTransfer)!;
		__this.A111 = value;
	}

	/// <summary>
	/// getA111/setA111 bridge; each access is a separate JNI call.
	/// </summary>
	public virtual unsafe string A111 {
		[global::Android.Runtime.Register ("getA111", "()Ljava/lang/String;", "GetGetA111Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA111.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA111", "(Ljava/lang/String;)V", "GetSetA111_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA111.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA112, returning the cached delegate.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA112Handler ()
	{
		if (cb_getA112 is null)
			cb_getA112 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA112);
		return cb_getA112;
	}

	static IntPtr n_GetA112 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A112);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA112_Ljava_lang_String_Handler ()
	{
		if (cb_setA112_Ljava_lang_String_ is null)
			cb_setA112_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA112_Ljava_lang_String_);
		return cb_setA112_Ljava_lang_String_;
	}

	/// <summary>
	/// Setter callback for setA112, forwarding the copied value to the virtual property.
	/// </summary>
	static void n_SetA112_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a112)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a112, JniHandleOwnership.DoNotTransfer)!;
		__this.A112 = value;
	}

	/// <summary>
	/// getA112/setA112 bridge; the local reference rules match every other property here.
	/// </summary>
	public virtual unsafe string A112 {
		[global::Android.Runtime.Register ("getA112", "()Ljava/lang/String;", "GetGetA112Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA112.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA112", "(Ljava/lang/String;)V", "GetSetA112_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA112.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA113, built lazily and reused.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA113Handler ()
	{
		if (cb_getA113 is null)
			cb_getA113 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA113);
		return cb_getA113;
	}

	static IntPtr n_GetA113 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A113);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA113_Ljava_lang_String_Handler ()
	{
		if (cb_setA113_Ljava_lang_String_ is null)
			cb_setA113_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA113_Ljava_lang_String_);
		return cb_setA113_Ljava_lang_String_;
	}

	/// <summary>
	/// Setter callback for setA113; no JNI reference is freed here because the caller owns it.
	/// </summary>
	static void n_SetA113_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a113)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a113, JniHandleOwnership.DoNotTransfer)!;
		__this.A113 = value;
	}

	/// <summary>
	/// getA113/setA113 bridge; the getter's member key and the setter's argument buffer follow the
	/// same shape as A102.
	/// </summary>
	public virtual unsafe string A113 {
		[global::Android.Runtime.Register ("getA113", "()Ljava/lang/String;", "GetGetA113Handler")]
		get  {
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getA113.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setA113", "(Ljava/lang/String;)V", "GetSetA113_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setA113.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for getA114; like the others it is found by the name given in A114's Register
	/// attribute, and it supplies the delegate that reaches n_GetA114.
	/// </summary>
	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetGetA114Handler ()
	{
		if (cb_getA114 is null)
			cb_getA114 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA114);
		return cb_getA114;
	}

	/// <summary>
	/// Reads the managed A114 value for a Java getA114 call and returns it as a new Java string,
	/// which Java then owns.
	/// </summary>
	static IntPtr n_GetA114 (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.A114);
	}

	[global::System.Runtime.Versioning.SupportedOSPlatform ("android")]
	static Delegate GetSetA114_Ljava_lang_String_Handler ()
	{
		if (cb_setA114_Ljava_lang_String_ is null)
			cb_setA114_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA114_Ljava_lang_String_);
		return cb_setA114_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-.NET path for setA114: copies the borrowed string argument and assigns it through
	/// the virtual A114 property.
	/// </summary>
	static void n_SetA114_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a114)
	{
		var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_a114, JniHandleOwnership.DoNotTransfer)!;
		__this.A114 = value;
	}

}
