/*
 * Exposes thirteen string properties, A006 through A018, of a managed wrapper around a Java
 * object, and carries calls across JNI in both directions. A managed get or set looks up the Java
 * method by a "name.signature" key and invokes it virtually through _members. On the way, it
 * converts between .NET strings and Java string handles and releases any local reference it
 * created. In the other direction, each Get...Handler method builds a delegate over a static n_
 * callback on first use and keeps it in a cb_ field. The runtime finds these methods by the names
 * written in the Register attributes and binds them as Java native methods. Each callback resolves
 * the managed peer of the Java object, converts the string and goes through the virtual property,
 * so a managed subclass override is what Java reaches.
 */
using System;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime binds to Java's setA006 as a native method. It is
		/// created on the first call and reused from cb_setA006_Ljava_lang_String_ afterwards, so
		/// repeated lookups get the same instance. The name of this method must stay exactly as
		/// written in the setter's Register attribute, which refers to it only by string.
		/// </summary>
		static global::System.Delegate GetSetA006_Ljava_lang_String_Handler ()
		{
			// The cast fixes the delegate shape to three handles in and nothing out. That shape
			// must match n_SetA006_Ljava_lang_String_ exactly, or CreateDelegate cannot bind the
			// method group. CreateDelegate then wraps it in a form the runtime can hand to Java.
			if (cb_setA006_Ljava_lang_String_ is null)
				cb_setA006_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA006_Ljava_lang_String_);
			return cb_setA006_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setA006 on an object whose peer is this class or a subclass. jnienv
		/// is the calling thread's JNI environment, native__this is the Java object and native_a006
		/// is the incoming java.lang.String handle. All three belong to the JNI call and are only
		/// borrowed here.
		/// </summary>
		static void n_SetA006_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a006)
		{
			// DoNotTransfer leaves native__this owned by the JNI frame, so resolving the peer must
			// not delete that reference. The trailing ! only asserts that a peer exists; it
			// performs no check.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a new .NET string and can yield null,
			// hence string?. DoNotTransfer keeps the argument handle alive, because Java still
			// owns it.
			string? a006 = global::Android.Runtime.JNIEnv.GetString (native_a006, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property reaches a managed override if one exists.
			// Without an override, the base setter below calls back into Java's setA006 with a
			// fresh string handle.
			__this.A006 = a006!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA006' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA006' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A006 {
			// Register ties this getter to Java's getA006 with JNI signature ()Ljava/lang/String;,
			// which means no parameters and a java.lang.String result. It also names, as a string,
			// the connector method that supplies the native callback when a managed subclass
			// overrides the getter.
			[global::Android.Runtime.Register ("getA006", "()Ljava/lang/String;", "GetGetA006Handler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. _members
				// uses it to resolve the Java method, so both halves must match the Java
				// declaration or the lookup fails at run time.
				const string __id = "getA006.()Ljava/lang/String;";
				try {
					// A virtual invocation runs a Java subclass override of getA006 if there is
					// one. The argument pointer is null because the signature takes no parameters.
					// The result is a local reference to the returned string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetString, which releases it
					// after copying the characters. That is why the finally block has nothing left
					// to clean up.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The signature (Ljava/lang/String;)V means one java.lang.String parameter and a void
			// return. The connector name must match GetSetA006_Ljava_lang_String_Handler above
			// character for character.
			[global::Android.Runtime.Register ("setA006", "(Ljava/lang/String;)V", "GetSetA006_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA006.(Ljava/lang/String;)V";
				// NewString copies value into a new Java string and returns a local reference that
				// this setter owns. It is created before the try block, so the finally block only
				// runs once there is a reference to release.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// stackalloc gives a one-slot argument array on this call's stack, which is
					// why the property is marked unsafe. The slot is reclaimed when the setter
					// returns, so nothing needs disposing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The call must finish before the finally block deletes native_value, because
					// Java reads the string through that handle during the call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Local references otherwise stay until the enclosing native frame ends, so a
					// managed caller setting properties in a loop would pile them up. Deleting the
					// reference here also runs when the invocation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for Java's getA007 native callback and caches it in cb_getA007 on
		/// first use. The cast shape is two handles in and one handle out, matching n_GetA007.
		/// </summary>
		static global::System.Delegate GetGetA007Handler ()
		{
			if (cb_getA007 is null)
				cb_getA007 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA007);
			return cb_getA007;
		}

		/// <summary>
		/// Called from Java when getA007 runs on an object that has a managed peer. It reads the
		/// managed property, so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetA007 (IntPtr jnienv, IntPtr native__this)
		{
			// Like every callback here, it borrows native__this without taking ownership and
			// relies on the peer lookup succeeding.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a new local reference that Java receives as the method's return
			// value. It is not deleted here: the JNI frame releases it when the native method
			// returns, after Java has taken the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.A007);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, keyed on cb_setA007_Ljava_lang_String_.
		/// Renaming this method would break the lookup made through the setter's Register
		/// attribute.
		/// </summary>
		static global::System.Delegate GetSetA007_Ljava_lang_String_Handler ()
		{
			if (cb_setA007_Ljava_lang_String_ is null)
				cb_setA007_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA007_Ljava_lang_String_);
			return cb_setA007_Ljava_lang_String_;
		}

		/// <summary>
		/// Trace: Java code calling obj.setA007("abc") on a managed-subclass instance lands here.
		/// The call converts "abc" and assigns it to A007 on the peer found for obj.
		/// </summary>
		static void n_SetA007_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a007)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming handle stays owned by Java (DoNotTransfer). Only the copied .NET string
			// leaves this method.
			string? a007 = global::Android.Runtime.JNIEnv.GetString (native_a007, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! suppresses the nullable warning only, so a Java null is passed on to the
			// property unchanged.
			__this.A007 = a007!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA007' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA007' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A007 {
			// The getter's connector is named GetGetA007Handler; the runtime looks up that exact
			// method when a managed subclass overrides the property.
			[global::Android.Runtime.Register ("getA007", "()Ljava/lang/String;", "GetGetA007Handler")]
			get {
				const string __id = "getA007.()Ljava/lang/String;";
				try {
					// Invokes getA007 on the Java object behind this wrapper. When a subclass on
					// either side overrides it, virtual dispatch picks the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes into the conversion, which
					// frees it. Keeping this mode avoids leaking one reference per read.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA007", "(Ljava/lang/String;)V", "GetSetA007_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA007.(Ljava/lang/String;)V";
				// Creates the Java copy of value for the duration of this one call; the finally
				// block below releases it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For A007 = "x", the call is setA007("x") on the Java side, with the single
					// argument slot holding the handle made just above.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs on success and on exception alike, so each set leaves no local
					// reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getA008 callback delegate in cb_getA008. Later calls skip CreateDelegate and
		/// return the stored instance.
		/// </summary>
		static global::System.Delegate GetGetA008Handler ()
		{
			if (cb_getA008 is null)
				cb_getA008 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA008);
			return cb_getA008;
		}

		/// <summary>
		/// Java-to-managed entry for getA008; the value it returns is whatever the managed A008
		/// property yields.
		/// </summary>
		static IntPtr n_GetA008 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The returned handle is a local reference that the JNI frame reclaims after Java
			// receives it.
			return global::Android.Runtime.JNIEnv.NewString (__this.A008);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Provides the setA008 callback delegate and keeps it in cb_setA008_Ljava_lang_String_.
		/// </summary>
		static global::System.Delegate GetSetA008_Ljava_lang_String_Handler ()
		{
			if (cb_setA008_Ljava_lang_String_ is null)
				cb_setA008_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA008_Ljava_lang_String_);
			return cb_setA008_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setA008 by forwarding the converted string to the managed
		/// property.
		/// </summary>
		static void n_SetA008_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a008)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without taking ownership of native_a008.
			string? a008 = global::Android.Runtime.JNIEnv.GetString (native_a008, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch makes a managed override observe the value Java sent.
			__this.A008 = a008!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA008' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA008' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A008 {
			// Binds the getter to getA008 with no parameters and a String result. The third
			// argument names the connector method, so it must stay in step with GetGetA008Handler.
			[global::Android.Runtime.Register ("getA008", "()Ljava/lang/String;", "GetGetA008Handler")]
			get {
				const string __id = "getA008.()Ljava/lang/String;";
				try {
					// Calls the Java getter virtually with no arguments and receives a local
					// reference to the result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The conversion consumes the local reference, so the empty finally block has
					// nothing to release.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setA008, taking one String and returning void, with
			// GetSetA008_Ljava_lang_String_Handler as its connector.
			[global::Android.Runtime.Register ("setA008", "(Ljava/lang/String;)V", "GetSetA008_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA008.(Ljava/lang/String;)V";
				// The new local reference belongs to this setter until the finally block deletes
				// it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One slot matches the single parameter in the signature
					// (Ljava/lang/String;)V. A signature with two parameters would need two slots
					// here.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Uses the "setA008.(Ljava/lang/String;)V" key to reach the Java method and
					// passes the one-argument array.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the Java string created for this call once Java has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and stores the getA009 callback delegate in cb_getA009.
		/// </summary>
		static global::System.Delegate GetGetA009Handler ()
		{
			if (cb_getA009 is null)
				cb_getA009 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA009);
			return cb_getA009;
		}

		/// <summary>
		/// Entry point for Java calls to getA009 on a managed-backed object.
		/// </summary>
		static IntPtr n_GetA009 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed A009 value into a new Java string handle for the return.
			return global::Android.Runtime.JNIEnv.NewString (__this.A009);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and stores the setA009 callback delegate.
		/// </summary>
		static global::System.Delegate GetSetA009_Ljava_lang_String_Handler ()
		{
			if (cb_setA009_Ljava_lang_String_ is null)
				cb_setA009_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA009_Ljava_lang_String_);
			return cb_setA009_Ljava_lang_String_;
		}

		/// <summary>
		/// Trace: setA009("v") from Java resolves the peer, copies "v" and sets A009 on it.
		/// </summary>
		static void n_SetA009_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a009)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The handle is borrowed, so GetString must not delete it; the copy is independent of
			// the Java string.
			string? a009 = global::Android.Runtime.JNIEnv.GetString (native_a009, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null from Java passes through to the setter as null.
			__this.A009 = a009!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA009' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA009' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A009 {
			// Connects getA009 (no parameters, String result) to the GetGetA009Handler connector,
			// which is referred to by name only.
			[global::Android.Runtime.Register ("getA009", "()Ljava/lang/String;", "GetGetA009Handler")]
			get {
				const string __id = "getA009.()Ljava/lang/String;";
				try {
					// Dispatches virtually to getA009 with no argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Transfers the local reference into GetString, which frees it after the copy.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Connects setA009 (one String, void) to its connector by name.
			[global::Android.Runtime.Register ("setA009", "(Ljava/lang/String;)V", "GetSetA009_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA009.(Ljava/lang/String;)V";
				// Makes the Java copy of value before entering the try block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stack-allocated storage for the single argument; it lives only until the
					// setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The Java method reads native_value during this call, so the reference must
					// stay alive until the call returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference whether or not the call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the getA010 callback delegate in cb_getA010 once it has been built.
		/// </summary>
		static global::System.Delegate GetGetA010Handler ()
		{
			if (cb_getA010 is null)
				cb_getA010 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA010);
			return cb_getA010;
		}

		/// <summary>
		/// Called by Java for getA010 and answered from the managed A010 property.
		/// </summary>
		static IntPtr n_GetA010 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference, which the JNI frame releases after return.
			return global::Android.Runtime.JNIEnv.NewString (__this.A010);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Holds the setA010 callback delegate once it has been built.
		/// </summary>
		static global::System.Delegate GetSetA010_Ljava_lang_String_Handler ()
		{
			if (cb_setA010_Ljava_lang_String_ is null)
				cb_setA010_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA010_Ljava_lang_String_);
			return cb_setA010_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setA010 call to the managed property on the resolved peer.
		/// </summary>
		static void n_SetA010_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a010)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Borrowed handle; only the copied characters are kept.
			string? a010 = global::Android.Runtime.JNIEnv.GetString (native_a010, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an override sees the value.
			__this.A010 = a010!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA010' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA010' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A010 {
			// Register data for getA010: the Java name, the JNI signature ()Ljava/lang/String; and
			// the connector name.
			[global::Android.Runtime.Register ("getA010", "()Ljava/lang/String;", "GetGetA010Handler")]
			get {
				const string __id = "getA010.()Ljava/lang/String;";
				try {
					// Virtual call to getA010 with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result's local reference is consumed by the conversion.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Register data for setA010: the Java name, the signature (Ljava/lang/String;)V and
			// the connector name.
			[global::Android.Runtime.Register ("setA010", "(Ljava/lang/String;)V", "GetSetA010_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA010.(Ljava/lang/String;)V";
				// Local reference owned by this setter until the finally block runs.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA010 with the single prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the reference made for this call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getA011 callback delegate on demand and reuses it afterwards.
		/// </summary>
		static global::System.Delegate GetGetA011Handler ()
		{
			if (cb_getA011 is null)
				cb_getA011 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA011);
			return cb_getA011;
		}

		/// <summary>
		/// Java-to-managed path for getA011 on managed-backed objects.
		/// </summary>
		static IntPtr n_GetA011 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The new string handle becomes Java's return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A011);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setA011 callback delegate on demand and reuses it afterwards.
		/// </summary>
		static global::System.Delegate GetSetA011_Ljava_lang_String_Handler ()
		{
			if (cb_setA011_Ljava_lang_String_ is null)
				cb_setA011_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA011_Ljava_lang_String_);
			return cb_setA011_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setA011; it converts the argument and assigns it to A011.
		/// </summary>
		static void n_SetA011_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a011)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming string and leaves its handle to Java.
			string? a011 = global::Android.Runtime.JNIEnv.GetString (native_a011, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The nullable suppression does not filter nulls; they reach the setter.
			__this.A011 = a011!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA011' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA011' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A011 {
			// The connector string must equal the name of GetGetA011Handler.
			[global::Android.Runtime.Register ("getA011", "()Ljava/lang/String;", "GetGetA011Handler")]
			get {
				const string __id = "getA011.()Ljava/lang/String;";
				try {
					// Calls getA011 virtually, so Java-side overrides apply.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and releases its local reference in one step.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The connector string must equal the name of GetSetA011_Ljava_lang_String_Handler.
			[global::Android.Runtime.Register ("setA011", "(Ljava/lang/String;)V", "GetSetA011_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA011.(Ljava/lang/String;)V";
				// Creates the Java string that is passed as the only argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA011 through the dotted name-and-signature key.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always releases the argument's local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getA012 callback delegate in cb_getA012.
		/// </summary>
		static global::System.Delegate GetGetA012Handler ()
		{
			if (cb_getA012 is null)
				cb_getA012 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA012);
			return cb_getA012;
		}

		/// <summary>
		/// Answers Java's getA012 from the managed property, which may be overridden.
		/// </summary>
		static IntPtr n_GetA012 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to take over.
			return global::Android.Runtime.JNIEnv.NewString (__this.A012);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setA012 callback delegate.
		/// </summary>
		static global::System.Delegate GetSetA012_Ljava_lang_String_Handler ()
		{
			if (cb_setA012_Ljava_lang_String_ is null)
				cb_setA012_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA012_Ljava_lang_String_);
			return cb_setA012_Ljava_lang_String_;
		}

		/// <summary>
		/// Trace: Java setA012("q") arrives here and ends with A012 = "q" on the managed peer.
		/// </summary>
		static void n_SetA012_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a012)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The handle is not owned here, so GetString must leave it alive.
			string? a012 = global::Android.Runtime.JNIEnv.GetString (native_a012, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The value passes through the virtual property setter.
			__this.A012 = a012!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA012' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA012' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A012 {
			// Ties the getter to getA012 and its connector, both matched by exact string.
			[global::Android.Runtime.Register ("getA012", "()Ljava/lang/String;", "GetGetA012Handler")]
			get {
				const string __id = "getA012.()Ljava/lang/String;";
				try {
					// Virtual, argument-free call that returns a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership transfer lets GetString free that reference after copying it.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Ties the setter to setA012 and its connector, both matched by exact string.
			[global::Android.Runtime.Register ("setA012", "(Ljava/lang/String;)V", "GetSetA012_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA012.(Ljava/lang/String;)V";
				// This local reference is released in the finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The single argument slot carries native_value to setA012.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup runs even if setA012 throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getA013 callback delegate and keeps it.
		/// </summary>
		static global::System.Delegate GetGetA013Handler ()
		{
			if (cb_getA013 is null)
				cb_getA013 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA013);
			return cb_getA013;
		}

		/// <summary>
		/// Handles Java's getA013 by reading the managed A013 property.
		/// </summary>
		static IntPtr n_GetA013 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The JNI frame reclaims the returned handle after Java receives it.
			return global::Android.Runtime.JNIEnv.NewString (__this.A013);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setA013 callback delegate and keeps it.
		/// </summary>
		static global::System.Delegate GetSetA013_Ljava_lang_String_Handler ()
		{
			if (cb_setA013_Ljava_lang_String_ is null)
				cb_setA013_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA013_Ljava_lang_String_);
			return cb_setA013_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java's setA013 by setting the managed A013 property.
		/// </summary>
		static void n_SetA013_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a013)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Borrowed argument handle, converted by copying.
			string? a013 = global::Android.Runtime.JNIEnv.GetString (native_a013, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Null is not screened out before the assignment.
			__this.A013 = a013!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA013' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA013' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A013 {
			// Maps the getter to getA013 with signature ()Ljava/lang/String;.
			[global::Android.Runtime.Register ("getA013", "()Ljava/lang/String;", "GetGetA013Handler")]
			get {
				const string __id = "getA013.()Ljava/lang/String;";
				try {
					// Invokes getA013 virtually on the Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Consumes and frees the returned local reference during the conversion.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Maps the setter to setA013 with signature (Ljava/lang/String;)V.
			[global::Android.Runtime.Register ("setA013", "(Ljava/lang/String;)V", "GetSetA013_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA013.(Ljava/lang/String;)V";
				// Creates the Java string for the argument, which this setter owns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Passes the one-element argument array to setA013.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after the call returns.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getA014 callback delegate, building it first if needed.
		/// </summary>
		static global::System.Delegate GetGetA014Handler ()
		{
			if (cb_getA014 is null)
				cb_getA014 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA014);
			return cb_getA014;
		}

		/// <summary>
		/// Entry from Java for getA014 that reads the managed A014 property.
		/// </summary>
		static IntPtr n_GetA014 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The new local reference is handed back to Java as the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.A014);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setA014 callback delegate, building it first if needed.
		/// </summary>
		static global::System.Delegate GetSetA014_Ljava_lang_String_Handler ()
		{
			if (cb_setA014_Ljava_lang_String_ is null)
				cb_setA014_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA014_Ljava_lang_String_);
			return cb_setA014_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for setA014 that assigns the converted value to A014.
		/// </summary>
		static void n_SetA014_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a014)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string and leaves ownership of the handle with Java.
			string? a014 = global::Android.Runtime.JNIEnv.GetString (native_a014, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// An override of A014 receives this value through virtual dispatch.
			__this.A014 = a014!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA014' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA014' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A014 {
			// Register links getA014 to the GetGetA014Handler connector by name.
			[global::Android.Runtime.Register ("getA014", "()Ljava/lang/String;", "GetGetA014Handler")]
			get {
				const string __id = "getA014.()Ljava/lang/String;";
				try {
					// Virtual call to getA014 with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Frees the result's local reference after copying it.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Register links setA014 to its connector by name.
			[global::Android.Runtime.Register ("setA014", "(Ljava/lang/String;)V", "GetSetA014_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA014.(Ljava/lang/String;)V";
				// Java copy of value, released in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA014 with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the reference even on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Keeps the getA015 callback delegate in cb_getA015 after its first creation.
		/// </summary>
		static global::System.Delegate GetGetA015Handler ()
		{
			if (cb_getA015 is null)
				cb_getA015 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA015);
			return cb_getA015;
		}

		/// <summary>
		/// Java calls to getA015 come here and are served by the managed A015 property.
		/// </summary>
		static IntPtr n_GetA015 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference that the JNI frame cleans up after Java takes the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.A015);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Keeps the setA015 callback delegate after its first creation.
		/// </summary>
		static global::System.Delegate GetSetA015_Ljava_lang_String_Handler ()
		{
			if (cb_setA015_Ljava_lang_String_ is null)
				cb_setA015_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA015_Ljava_lang_String_);
			return cb_setA015_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls to setA015 come here and set the managed A015 property.
		/// </summary>
		static void n_SetA015_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a015)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The incoming handle is only borrowed for the copy.
			string? a015 = global::Android.Runtime.JNIEnv.GetString (native_a015, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The nullable assertion lets a null through to the setter.
			__this.A015 = a015!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA015' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA015' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A015 {
			// Declares getA015 with no parameters and a String result, and names its connector.
			[global::Android.Runtime.Register ("getA015", "()Ljava/lang/String;", "GetGetA015Handler")]
			get {
				const string __id = "getA015.()Ljava/lang/String;";
				try {
					// Virtual invocation of getA015.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The conversion releases the result's local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Declares setA015 with one String parameter and a void return, and names its
			// connector.
			[global::Android.Runtime.Register ("setA015", "(Ljava/lang/String;)V", "GetSetA015_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA015.(Ljava/lang/String;)V";
				// Creates the argument's local reference, owned here.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA015 with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases that reference in every outcome.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getA016 callback delegate at most once per cached field, then reuses it.
		/// </summary>
		static global::System.Delegate GetGetA016Handler ()
		{
			if (cb_getA016 is null)
				cb_getA016 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA016);
			return cb_getA016;
		}

		/// <summary>
		/// Serves Java's getA016 from the managed A016 property.
		/// </summary>
		static IntPtr n_GetA016 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed value into a new Java string handle.
			return global::Android.Runtime.JNIEnv.NewString (__this.A016);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setA016 callback delegate once, then reuses it.
		/// </summary>
		static global::System.Delegate GetSetA016_Ljava_lang_String_Handler ()
		{
			if (cb_setA016_Ljava_lang_String_ is null)
				cb_setA016_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA016_Ljava_lang_String_);
			return cb_setA016_Ljava_lang_String_;
		}

		/// <summary>
		/// Trace: Java setA016("z") resolves the peer and assigns "z" to A016.
		/// </summary>
		static void n_SetA016_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a016)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Does not take ownership of the argument handle.
			string? a016 = global::Android.Runtime.JNIEnv.GetString (native_a016, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes any null through unchanged.
			__this.A016 = a016!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA016' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA016' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A016 {
			// Binds getA016 and names its connector method.
			[global::Android.Runtime.Register ("getA016", "()Ljava/lang/String;", "GetGetA016Handler")]
			get {
				const string __id = "getA016.()Ljava/lang/String;";
				try {
					// Calls getA016 virtually with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Frees the local reference as part of the conversion.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds setA016 and names its connector method.
			[global::Android.Runtime.Register ("setA016", "(Ljava/lang/String;)V", "GetSetA016_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA016.(Ljava/lang/String;)V";
				// New local reference for the argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA016 using the dotted key and the argument array.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getA017 callback delegate in cb_getA017.
		/// </summary>
		static global::System.Delegate GetGetA017Handler ()
		{
			if (cb_getA017 is null)
				cb_getA017 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA017);
			return cb_getA017;
		}

		/// <summary>
		/// Java getA017 calls on managed-backed objects are answered here.
		/// </summary>
		static IntPtr n_GetA017 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A017);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setA017 callback delegate.
		/// </summary>
		static global::System.Delegate GetSetA017_Ljava_lang_String_Handler ()
		{
			if (cb_setA017_Ljava_lang_String_ is null)
				cb_setA017_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA017_Ljava_lang_String_);
			return cb_setA017_Ljava_lang_String_;
		}

		/// <summary>
		/// Java setA017 calls are forwarded to the managed property here.
		/// </summary>
		static void n_SetA017_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a017)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the string from a borrowed handle.
			string? a017 = global::Android.Runtime.JNIEnv.GetString (native_a017, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The value reaches A017 through virtual dispatch.
			__this.A017 = a017!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='getA017' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDPNA']/method[@name='setA017' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string A017 {
			// getA017 binding: no parameters, a String result, and a connector named by string.
			[global::Android.Runtime.Register ("getA017", "()Ljava/lang/String;", "GetGetA017Handler")]
			get {
				const string __id = "getA017.()Ljava/lang/String;";
				try {
					// Virtual invocation of getA017.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is consumed and freed by the conversion.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// setA017 binding: one String parameter, a void return, and a connector named by
			// string.
			[global::Android.Runtime.Register ("setA017", "(Ljava/lang/String;)V", "GetSetA017_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA017.(Ljava/lang/String;)V";
				// Creates the Java string argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA017 with the single argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference in all cases.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Last handler pair: it caches the getA018 callback delegate in cb_getA018 in the same
		/// lazy way.
		/// </summary>
		static global::System.Delegate GetGetA018Handler ()
		{
			if (cb_getA018 is null)
				cb_getA018 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA018);
			return cb_getA018;
		}

		/// <summary>
		/// Serves Java's getA018 from the managed A018 property, including any override.
		/// </summary>
		static IntPtr n_GetA018 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference is reclaimed by the JNI frame after Java receives it.
			return global::Android.Runtime.JNIEnv.NewString (__this.A018);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setA018 callback delegate.
		/// </summary>
		static global::System.Delegate GetSetA018_Ljava_lang_String_Handler ()
		{
			if (cb_setA018_Ljava_lang_String_ is null)
				cb_setA018_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA018_Ljava_lang_String_);
			return cb_setA018_Ljava_lang_String_;
		}

		/// <summary>
		/// Trace: Java setA018("w") resolves the peer, copies "w" and assigns it to A018.
		/// </summary>
		static void n_SetA018_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a018)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument handle stays owned by Java; only its characters are copied.
			string? a018 = global::Android.Runtime.JNIEnv.GetString (native_a018, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Null is passed through to the virtual setter as is.
			__this.A018 = a018!;
		}
#pragma warning restore 0169
	}
}
