/*
 * Connects a Java object's string getters and setters to .NET in both directions. Each public
 * virtual property forwards its get and set to the matching Java getAxxx or setAxxx method through
 * the _members table, converting between managed strings and JNI string references. The static n_
 * methods carry calls the other way: when Java invokes one of those methods on an object whose
 * managed peer overrides the property, the runtime enters n_, which finds the peer and reads or
 * writes the property. Each Get...Handler builds the delegate for one n_ method on first request
 * and caches it in a static field, and the Register attributes name these handlers so the runtime
 * can find them. A JNI reference is freed by the code that created it, handed on with
 * TransferLocalRef, or left to its caller with DoNotTransfer.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA006' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA006_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a006)
		{
			// Finds the managed peer that wraps the Java object handle. DoNotTransfer leaves
			// ownership of the handle with the Java caller, so nothing here releases it.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string. DoNotTransfer is needed
			// because the argument reference belongs to the JNI call frame, and deleting it here
			// would break the caller.
			string? a006 = JNIEnv.GetString (native_a006, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an override in a managed subclass receives
			// the value. This is where a Java call to setA006 reaches managed code.
			__this.A006 = a006;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime registers as the native body of setA006. It is
		/// found through the connector name in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetA006_Ljava_lang_String_Handler ()
		{
			// Builds the delegate only on the first request and keeps it in a static field. Later
			// registrations reuse that one instance, and the field keeps the delegate reachable
			// while native code may still call it.
			if (cb_setA006_Ljava_lang_String_ is null)
				cb_setA006_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA006_Ljava_lang_String_);
			return cb_setA006_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA006' and count(parameter)=0]"
		public virtual unsafe string? A006 {
			// Binds the getter to Java method getA006 with the JNI signature ()Ljava/lang/String;,
			// which means no parameters and a String result. The third argument names the handler
			// that supplies the native callback for a managed override.
			[Register ("getA006", "()Ljava/lang/String;", "GetGetA006Handler")]
			get {
				// The key joins the method name and the JNI signature in the name.signature form
				// that _members uses to look up and cache the Java method.
				const string __id = "getA006.()Ljava/lang/String;";
				try {
					// Makes a virtual call with no arguments, so any Java override of getA006
					// runs. The result is a local object reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef passes ownership of that local reference to GetString,
					// which releases it after copying. Each read therefore leaves no JNI local
					// reference behind.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setA006 with the signature (Ljava/lang/String;)V, which means
			// one String parameter and a void result.
			[Register ("setA006", "(Ljava/lang/String;)V", "GetSetA006_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA006.(Ljava/lang/String;)V";
				// Creates a Java string from the managed value as a local reference owned by this
				// method. It has to stay alive through the call below, and the finally block
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack slot matches the single parameter in the signature.
					// stackalloc is allowed because the property is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA006 virtually on this object, so an overriding Java method
					// receives the string.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference from NewString
					// is freed in every case rather than building up in the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA007' and count(parameter)=0]"
		static IntPtr n_GetA007 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java object without taking ownership of its
			// handle, the same way the setter callbacks do.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the property, which may be overridden, and returns a new Java string. For
			// example, if an override of A007 returns "abc", NewString builds a java.lang.String
			// holding "abc", and its handle becomes the result Java sees from getA007.
			return JNIEnv.NewString (__this.A007);
		}
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native delegate for getA007. Its delegate type takes two pointers and
		/// returns a reference to match n_GetA007, while the setter handlers use a type with a
		/// third argument and no result.
		/// </summary>
		static Delegate GetGetA007Handler ()
		{
			// Creates the delegate on first use only and caches it in a static field, so every
			// later registration returns the same instance.
			if (cb_getA007 is null)
				cb_getA007 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA007);
			return cb_getA007;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA007' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA007_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a007)
		{
			// Maps the incoming Java handle to its managed wrapper, leaving the handle owned by
			// the Java side.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument to a managed string without deleting the caller's reference.
			string? a007 = JNIEnv.GetString (native_a007, JniHandleOwnership.DoNotTransfer);
			// Calls the property setter, so a managed override sees the value that Java passed to
			// setA007.
			__this.A007 = a007;
		}
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the callback for setA007, wrapped as a delegate with two pointer
		/// arguments, one reference argument and no result.
		/// </summary>
		static Delegate GetSetA007_Ljava_lang_String_Handler ()
		{
			// The null check means at most one delegate is kept per callback once this has run;
			// the field stays set for later calls.
			if (cb_setA007_Ljava_lang_String_ is null)
				cb_setA007_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA007_Ljava_lang_String_);
			return cb_setA007_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA007' and count(parameter)=0]"
		public virtual unsafe string? A007 {
			// Ties the A007 getter to Java getA007. The handler name in this attribute has to
			// match the GetGetA007Handler method above for overrides to be wired up.
			[Register ("getA007", "()Ljava/lang/String;", "GetGetA007Handler")]
			get {
				const string __id = "getA007.()Ljava/lang/String;";
				try {
					// Calls getA007 through virtual dispatch with no argument buffer, because the
					// signature has no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string and releases its local reference in one
					// step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the A007 setter to Java setA007 and to its callback handler.
			[Register ("setA007", "(Ljava/lang/String;)V", "GetSetA007_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA007.(Ljava/lang/String;)V";
				// Allocates the Java string that is passed as the only argument. The reference is
				// valid only until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Dispatches setA007 virtually with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA008' and count(parameter)=0]"
		static IntPtr n_GetA008 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind the Java receiver of getA008.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local string reference built from the managed value. Returning it
			// passes the reference to the Java caller, so it is not deleted here.
			return JNIEnv.NewString (__this.A008);
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getA008, creating it on the first call.
		/// </summary>
		static Delegate GetGetA008Handler ()
		{
			if (cb_getA008 is null)
				cb_getA008 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA008);
			return cb_getA008;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA008' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA008_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a008)
		{
			// Finds the managed peer for the receiver of setA008, with no change of handle
			// ownership.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java argument into a managed string and leaves the argument reference to
			// its owner.
			string? a008 = JNIEnv.GetString (native_a008, JniHandleOwnership.DoNotTransfer);
			// Routes the value into the A008 property so that an override runs.
			__this.A008 = a008;
		}
#pragma warning disable 0169
		/// <summary>
		/// Provides the setA008 callback delegate, built lazily and kept in a static field.
		/// </summary>
		static Delegate GetSetA008_Ljava_lang_String_Handler ()
		{
			if (cb_setA008_Ljava_lang_String_ is null)
				cb_setA008_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA008_Ljava_lang_String_);
			return cb_setA008_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA008' and count(parameter)=0]"
		public virtual unsafe string? A008 {
			// Maps A008's getter to getA008. No value is cached on the managed side, so every read
			// crosses into Java again.
			[Register ("getA008", "()Ljava/lang/String;", "GetGetA008Handler")]
			get {
				const string __id = "getA008.()Ljava/lang/String;";
				try {
					// Invokes the Java getter on this instance, with the _members table caching
					// the method lookup by key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is consumed here, so the caller receives only a
					// managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Maps A008's setter to setA008 and its callback handler.
			[Register ("setA008", "(Ljava/lang/String;)V", "GetSetA008_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA008.(Ljava/lang/String;)V";
				// The new Java string belongs to this setter until the finally block frees it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the string handle as the first and only JNI argument.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string after the call, including when it fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA009' and count(parameter)=0]"
		static IntPtr n_GetA009 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver of getA009 to its managed wrapper without taking ownership.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed property value into a new Java string that is returned to the
			// JNI caller.
			return JNIEnv.NewString (__this.A009);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate the runtime binds to getA009.
		/// </summary>
		static Delegate GetGetA009Handler ()
		{
			if (cb_getA009 is null)
				cb_getA009 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA009);
			return cb_getA009;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA009' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA009_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a009)
		{
			// Obtains the managed peer for a setA009 call from Java.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the string argument without releasing the caller's reference.
			string? a009 = JNIEnv.GetString (native_a009, JniHandleOwnership.DoNotTransfer);
			// Passes the value on to the property setter, where an override can act on it.
			__this.A009 = a009;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the one cached delegate for setA009, creating it if the static field is still
		/// null.
		/// </summary>
		static Delegate GetSetA009_Ljava_lang_String_Handler ()
		{
			if (cb_setA009_Ljava_lang_String_ is null)
				cb_setA009_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA009_Ljava_lang_String_);
			return cb_setA009_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA009' and count(parameter)=0]"
		public virtual unsafe string? A009 {
			// Declares the Java name and signature that the A009 getter forwards to.
			[Register ("getA009", "()Ljava/lang/String;", "GetGetA009Handler")]
			get {
				const string __id = "getA009.()Ljava/lang/String;";
				try {
					// A virtual call with no arguments to getA009 on the Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Turns the local reference into a managed string and releases the reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Declares the Java name and signature that the A009 setter forwards to.
			[Register ("setA009", "(Ljava/lang/String;)V", "GetSetA009_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA009.(Ljava/lang/String;)V";
				// Builds the argument string. This must happen before the try block so that the
				// finally block deletes a reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA009 on the Java side with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference on every path out of the setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA010' and count(parameter)=0]"
		static IntPtr n_GetA010 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed instance for the Java receiver of getA010.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string from the A010 property, and the JNI caller takes over the
			// reference.
			return JNIEnv.NewString (__this.A010);
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the getA010 delegate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetA010Handler ()
		{
			if (cb_getA010 is null)
				cb_getA010 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA010);
			return cb_getA010;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA010' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA010_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a010)
		{
			// Maps the receiver of setA010 to its managed peer.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string; the reference stays with the caller.
			string? a010 = JNIEnv.GetString (native_a010, JniHandleOwnership.DoNotTransfer);
			// Stores the value through the property so that a managed override handles it.
			__this.A010 = a010;
		}
#pragma warning disable 0169
		/// <summary>
		/// Hands out the setA010 delegate, creating it once.
		/// </summary>
		static Delegate GetSetA010_Ljava_lang_String_Handler ()
		{
			if (cb_setA010_Ljava_lang_String_ is null)
				cb_setA010_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA010_Ljava_lang_String_);
			return cb_setA010_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA010' and count(parameter)=0]"
		public virtual unsafe string? A010 {
			// Links the A010 getter to getA010 and names its handler.
			[Register ("getA010", "()Ljava/lang/String;", "GetGetA010Handler")]
			get {
				const string __id = "getA010.()Ljava/lang/String;";
				try {
					// Calls the Java getter on this object through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Consumes the returned local reference while copying it into a managed
					// string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Links the A010 setter to setA010 and names its handler.
			[Register ("setA010", "(Ljava/lang/String;)V", "GetSetA010_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA010.(Ljava/lang/String;)V";
				// Creates the Java string argument, owned until the finally block runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls the Java setter with the one argument in the stack buffer.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Ensures the temporary reference is deleted even when an exception is raised.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA011' and count(parameter)=0]"
		static IntPtr n_GetA011 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer behind the receiver of getA011.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the Java string that is returned for getA011 from the property value.
			return JNIEnv.NewString (__this.A011);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the getA011 callback delegate.
		/// </summary>
		static Delegate GetGetA011Handler ()
		{
			if (cb_getA011 is null)
				cb_getA011 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA011);
			return cb_getA011;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA011' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA011_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a011)
		{
			// Resolves the managed receiver for setA011.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java argument into a managed string and leaves the reference alone.
			string? a011 = JNIEnv.GetString (native_a011, JniHandleOwnership.DoNotTransfer);
			// Forwards the string to the A011 setter.
			__this.A011 = a011;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setA011 delegate.
		/// </summary>
		static Delegate GetSetA011_Ljava_lang_String_Handler ()
		{
			if (cb_setA011_Ljava_lang_String_ is null)
				cb_setA011_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA011_Ljava_lang_String_);
			return cb_setA011_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA011' and count(parameter)=0]"
		public virtual unsafe string? A011 {
			// Registers the A011 getter against Java getA011.
			[Register ("getA011", "()Ljava/lang/String;", "GetGetA011Handler")]
			get {
				const string __id = "getA011.()Ljava/lang/String;";
				try {
					// Invokes getA011 virtually on the Java object with no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registers the A011 setter against Java setA011.
			[Register ("setA011", "(Ljava/lang/String;)V", "GetSetA011_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA011.(Ljava/lang/String;)V";
				// Makes a Java copy of the value for the call, released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA011 with the single string argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees that argument on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA012' and count(parameter)=0]"
		static IntPtr n_GetA012 (IntPtr jnienv, IntPtr native__this)
		{
			// Locates the managed object for a getA012 call from Java.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property value as a newly created Java string.
			return JNIEnv.NewString (__this.A012);
		}
#pragma warning disable 0169
		/// <summary>
		/// Creates the getA012 delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetGetA012Handler ()
		{
			if (cb_getA012 is null)
				cb_getA012 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA012);
			return cb_getA012;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA012' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA012_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a012)
		{
			// Finds the managed peer for the receiver of setA012.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument string while the caller keeps ownership.
			string? a012 = JNIEnv.GetString (native_a012, JniHandleOwnership.DoNotTransfer);
			// Sends the value through the A012 setter.
			__this.A012 = a012;
		}
#pragma warning disable 0169
		/// <summary>
		/// Gives back the cached setA012 delegate, built on the first request.
		/// </summary>
		static Delegate GetSetA012_Ljava_lang_String_Handler ()
		{
			if (cb_setA012_Ljava_lang_String_ is null)
				cb_setA012_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA012_Ljava_lang_String_);
			return cb_setA012_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA012' and count(parameter)=0]"
		public virtual unsafe string? A012 {
			// Associates the A012 getter with getA012.
			[Register ("getA012", "()Ljava/lang/String;", "GetGetA012Handler")]
			get {
				const string __id = "getA012.()Ljava/lang/String;";
				try {
					// Calls getA012 on the Java instance through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and releases the local reference it came in.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Associates the A012 setter with setA012.
			[Register ("setA012", "(Ljava/lang/String;)V", "GetSetA012_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA012.(Ljava/lang/String;)V";
				// Creates the temporary Java string argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA012 with that argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary string whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA013' and count(parameter)=0]"
		static IntPtr n_GetA013 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the receiver of getA013.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the A013 value in a new Java string for the return.
			return JNIEnv.NewString (__this.A013);
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the getA013 delegate lazily and keeps it for reuse.
		/// </summary>
		static Delegate GetGetA013Handler ()
		{
			if (cb_getA013 is null)
				cb_getA013 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA013);
			return cb_getA013;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA013' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA013_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a013)
		{
			// Resolves the setA013 receiver to its managed object.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string into managed memory.
			string? a013 = JNIEnv.GetString (native_a013, JniHandleOwnership.DoNotTransfer);
			// Assigns it through A013 so that a managed override receives it.
			__this.A013 = a013;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the single cached setA013 delegate.
		/// </summary>
		static Delegate GetSetA013_Ljava_lang_String_Handler ()
		{
			if (cb_setA013_Ljava_lang_String_ is null)
				cb_setA013_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA013_Ljava_lang_String_);
			return cb_setA013_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA013' and count(parameter)=0]"
		public virtual unsafe string? A013 {
			// Connects the A013 getter to getA013.
			[Register ("getA013", "()Ljava/lang/String;", "GetGetA013Handler")]
			get {
				const string __id = "getA013.()Ljava/lang/String;";
				try {
					// Virtual call to getA013 with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned string and frees its reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Connects the A013 setter to setA013.
			[Register ("setA013", "(Ljava/lang/String;)V", "GetSetA013_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA013.(Ljava/lang/String;)V";
				// Allocates the Java argument, owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes it to setA013.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases it after the call, including on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA014' and count(parameter)=0]"
		static IntPtr n_GetA014 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the receiver of getA014.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the A014 value as a fresh Java string reference.
			return JNIEnv.NewString (__this.A014);
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the getA014 delegate after its first creation.
		/// </summary>
		static Delegate GetGetA014Handler ()
		{
			if (cb_getA014 is null)
				cb_getA014 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA014);
			return cb_getA014;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA014' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA014_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a014)
		{
			// Maps the setA014 receiver to its managed wrapper.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument without taking over its reference.
			string? a014 = JNIEnv.GetString (native_a014, JniHandleOwnership.DoNotTransfer);
			// Routes the value into A014.
			__this.A014 = a014;
		}
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setA014 delegate, created lazily.
		/// </summary>
		static Delegate GetSetA014_Ljava_lang_String_Handler ()
		{
			if (cb_setA014_Ljava_lang_String_ is null)
				cb_setA014_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA014_Ljava_lang_String_);
			return cb_setA014_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA014' and count(parameter)=0]"
		public virtual unsafe string? A014 {
			// Binds the A014 getter to getA014.
			[Register ("getA014", "()Ljava/lang/String;", "GetGetA014Handler")]
			get {
				const string __id = "getA014.()Ljava/lang/String;";
				try {
					// Calls getA014 on the Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the A014 setter to setA014.
			[Register ("setA014", "(Ljava/lang/String;)V", "GetSetA014_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA014.(Ljava/lang/String;)V";
				// Creates the Java argument string, deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA014 with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference on every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA015' and count(parameter)=0]"
		static IntPtr n_GetA015 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver of getA015 to its managed peer.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the A015 value to Java as a new string.
			return JNIEnv.NewString (__this.A015);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getA015 delegate.
		/// </summary>
		static Delegate GetGetA015Handler ()
		{
			if (cb_getA015 is null)
				cb_getA015 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA015);
			return cb_getA015;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA015' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA015_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a015)
		{
			// Finds the managed receiver for setA015.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a managed string.
			string? a015 = JNIEnv.GetString (native_a015, JniHandleOwnership.DoNotTransfer);
			// Stores it through the A015 property.
			__this.A015 = a015;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setA015 delegate.
		/// </summary>
		static Delegate GetSetA015_Ljava_lang_String_Handler ()
		{
			if (cb_setA015_Ljava_lang_String_ is null)
				cb_setA015_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA015_Ljava_lang_String_);
			return cb_setA015_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA015' and count(parameter)=0]"
		public virtual unsafe string? A015 {
			// Ties A015's getter to getA015.
			[Register ("getA015", "()Ljava/lang/String;", "GetGetA015Handler")]
			get {
				const string __id = "getA015.()Ljava/lang/String;";
				try {
					// Calls getA015 virtually with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and releases its reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties A015's setter to setA015.
			[Register ("setA015", "(Ljava/lang/String;)V", "GetSetA015_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA015.(Ljava/lang/String;)V";
				// Creates the temporary Java string argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA015 with it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument even if the call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA016' and count(parameter)=0]"
		static IntPtr n_GetA016 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the receiver of getA016.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the A016 value as a newly made Java string.
			return JNIEnv.NewString (__this.A016);
		}
#pragma warning disable 0169
		/// <summary>
		/// Creates the getA016 delegate on first use and caches it.
		/// </summary>
		static Delegate GetGetA016Handler ()
		{
			if (cb_getA016 is null)
				cb_getA016 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA016);
			return cb_getA016;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA016' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA016_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a016)
		{
			// Resolves the setA016 receiver to its managed object.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument string; ownership stays with the caller.
			string? a016 = JNIEnv.GetString (native_a016, JniHandleOwnership.DoNotTransfer);
			// Passes the value into the A016 setter.
			__this.A016 = a016;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setA016 delegate.
		/// </summary>
		static Delegate GetSetA016_Ljava_lang_String_Handler ()
		{
			if (cb_setA016_Ljava_lang_String_ is null)
				cb_setA016_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA016_Ljava_lang_String_);
			return cb_setA016_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA016' and count(parameter)=0]"
		public virtual unsafe string? A016 {
			// Registers A016's getter as getA016.
			[Register ("getA016", "()Ljava/lang/String;", "GetGetA016Handler")]
			get {
				const string __id = "getA016.()Ljava/lang/String;";
				try {
					// Invokes getA016 on the Java instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the string and frees the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registers A016's setter as setA016.
			[Register ("setA016", "(Ljava/lang/String;)V", "GetSetA016_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA016.(Ljava/lang/String;)V";
				// Makes the Java argument string for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA016 with one argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference on every exit.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA017' and count(parameter)=0]"
		static IntPtr n_GetA017 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the receiver of getA017.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns A017 to Java as a new string reference.
			return JNIEnv.NewString (__this.A017);
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the getA017 delegate once and caches it.
		/// </summary>
		static Delegate GetGetA017Handler ()
		{
			if (cb_getA017 is null)
				cb_getA017 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA017);
			return cb_getA017;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA017' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA017_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a017)
		{
			// Resolves the managed receiver for setA017.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument string.
			string? a017 = JNIEnv.GetString (native_a017, JniHandleOwnership.DoNotTransfer);
			// Forwards the value to the A017 setter.
			__this.A017 = a017;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setA017 delegate, creating it when needed.
		/// </summary>
		static Delegate GetSetA017_Ljava_lang_String_Handler ()
		{
			if (cb_setA017_Ljava_lang_String_ is null)
				cb_setA017_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA017_Ljava_lang_String_);
			return cb_setA017_Ljava_lang_String_;
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA017' and count(parameter)=0]"
		public virtual unsafe string? A017 {
			// Connects A017's getter to getA017.
			[Register ("getA017", "()Ljava/lang/String;", "GetGetA017Handler")]
			get {
				const string __id = "getA017.()Ljava/lang/String;";
				try {
					// Calls getA017 through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Connects A017's setter to setA017.
			[Register ("setA017", "(Ljava/lang/String;)V", "GetSetA017_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA017.(Ljava/lang/String;)V";
				// Creates the temporary Java string argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA017 with it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference even after an exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA018' and count(parameter)=0]"
		static IntPtr n_GetA018 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the receiver of getA018.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the A018 value as a new Java string, and the caller takes ownership of the
			// reference.
			return JNIEnv.NewString (__this.A018);
		}
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the getA018 delegate, like the other getter handlers.
		/// </summary>
		static Delegate GetGetA018Handler ()
		{
			if (cb_getA018 is null)
				cb_getA018 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA018);
			return cb_getA018;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setA018 callback delegate. It follows the same create-once pattern as the
		/// other setter handlers and uses the setter delegate type with two pointers, one reference
		/// and no result.
		/// </summary>
		static Delegate GetSetA018_Ljava_lang_String_Handler ()
		{
			if (cb_setA018_Ljava_lang_String_ is null)
				cb_setA018_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA018_Ljava_lang_String_);
			return cb_setA018_Ljava_lang_String_;
		}
#pragma warning restore 0169
	}
}
