/*
 * Exposes the string members A066 to A077 of the Java class DeviceInfoDD as managed properties,
 * and supplies the native callbacks that let Java reach managed code for A067 to A078. Each getter
 * calls the Java getter through JNI, copies the returned Java string into a managed string and
 * releases the local reference. Each setter creates a Java string, passes it as the one argument
 * to the Java setter and deletes it afterwards. The connector methods named in the Register
 * attributes lazily build and cache a delegate around an n_ callback, which finds the managed peer
 * of the Java object and reads or writes the matching property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']"
	public partial class DeviceInfoDD : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA066' and count(parameter)=0]"
		public unsafe virtual string A066 {
			// Register ties this getter to the Java method getA066 with JNI signature
			// ()Ljava/lang/String;, meaning no parameters and a java.lang.String result, and names
			// GetGetA066Handler as the connector used when Java must call back into a managed
			// override.
			[Register ("getA066", "()Ljava/lang/String;", "GetGetA066Handler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature; _members looks
				// the method up by this key, so both halves must match the Java declaration
				// exactly.
				const string __id = "getA066.()Ljava/lang/String;";
				// Virtual invocation with a null argument pointer because the method takes no
				// parameters; the result wraps a JNI local reference to the returned Java string,
				// whose handle is zero when Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands ownership of the local reference to GetString, which
				// copies the characters into a managed string and deletes the reference, so each
				// read leaves no JNI local reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Setter counterpart: getA066 and setA066 are separate Java methods, so each accessor
			// carries its own Register attribute, signature and connector name.
			[Register ("setA066", "(Ljava/lang/String;)V", "GetSetA066_Ljava_lang_String_Handler")]
			set {
				// The signature (Ljava/lang/String;)V means one java.lang.String parameter and a
				// void result; it must agree with the single argument built below.
				const string __id = "setA066.(Ljava/lang/String;)V";
				// NewString copies the managed value into a new Java string and returns a local
				// reference that this setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The try ensures the local reference is deleted even if the Java setter throws
				// and the exception surfaces from the invoke call.
				try {
					// One argument slot on the stack needs no heap allocation; the pointer is only
					// valid until the setter returns, which is enough because the Java call
					// finishes before then.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the raw Java string handle as an object-reference argument in slot 0,
					// the only parameter of setA066.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this release, many sets made inside one long native frame would keep
					// piling up local references until the JNI local reference table runs out.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA067' and count(parameter)=0]"
		public unsafe virtual string A067 {
			// Same getter pattern as A066: look up getA067 by name and signature, invoke it
			// virtually, then copy and free the returned Java string.
			[Register ("getA067", "()Ljava/lang/String;", "GetGetA067Handler")]
			get {
				const string __id = "getA067.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The connector named here, GetSetA067_Ljava_lang_String_Handler, is the one defined
			// further down in this class.
			[Register ("setA067", "(Ljava/lang/String;)V", "GetSetA067_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA067.(Ljava/lang/String;)V";
				// The local reference created here is owned by the setter until the finally block
				// deletes it.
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

		/// <summary>
		/// Connector for the A067 getter: creates the delegate on its first call and keeps it in a
		/// static field, so later calls return the same instance and the delegate stays reachable
		/// while native code holds a pointer to it.
		/// </summary>
		static Delegate GetGetA067Handler ()
		{
			if (cb_getA067 == null)
				cb_getA067 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA067);
			return cb_getA067;
		}

		/// <summary>
		/// Callback Java invokes for getA067. GetObject with DoNotTransfer finds or creates the
		/// managed peer without taking ownership of native__this, which belongs to the caller's JNI
		/// frame; the virtual property read reaches any managed override, and NewString returns a
		/// fresh local reference that becomes the Java return value.
		/// </summary>
		static IntPtr n_GetA067 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A067);
		}

		/// <summary>
		/// Connector for the A067 setter; same lazy create-once-and-cache rule as the getter
		/// connector, but over the three-pointer callback below.
		/// </summary>
		static Delegate GetSetA067_Ljava_lang_String_Handler ()
		{
			if (cb_setA067_Ljava_lang_String_ == null)
				cb_setA067_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA067_Ljava_lang_String_);
			return cb_setA067_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback Java invokes for setA067. Both the object and the string argument are read with
		/// DoNotTransfer because their references belong to the Java caller and must not be deleted
		/// here.
		/// </summary>
		static void n_SetA067_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a067)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Declared nullable because the Java caller may pass a null string, which then reaches
			// the property as null.
			string? a067 = JNIEnv.GetString (native_a067, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed subclass override observe the
			// value.
			__this.A067 = a067;
		}

		/// <summary>
		/// Connector for the A068 getter, defined ahead of the A068 property; member order in the
		/// class does not affect lookup, which goes through the name in the Register attribute.
		/// </summary>
		static Delegate GetGetA068Handler ()
		{
			if (cb_getA068 == null)
				cb_getA068 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA068);
			return cb_getA068;
		}

		/// <summary>
		/// Reads A068 from the managed peer and hands Java a new local string reference as the
		/// result of getA068.
		/// </summary>
		static IntPtr n_GetA068 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A068);
		}

		/// <summary>
		/// Caches the A068 setter delegate in its own static field, separate from the getter's
		/// cache.
		/// </summary>
		static Delegate GetSetA068_Ljava_lang_String_Handler ()
		{
			if (cb_setA068_Ljava_lang_String_ == null)
				cb_setA068_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA068_Ljava_lang_String_);
			return cb_setA068_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership, then stores it through the
		/// A068 property.
		/// </summary>
		static void n_SetA068_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a068)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a068 = JNIEnv.GetString (native_a068, JniHandleOwnership.DoNotTransfer);
			__this.A068 = a068;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA068' and count(parameter)=0]"
		public unsafe virtual string A068 {
			// Register on the A068 getter names GetGetA068Handler, the connector defined just
			// above.
			[Register ("getA068", "()Ljava/lang/String;", "GetGetA068Handler")]
			get {
				const string __id = "getA068.()Ljava/lang/String;";
				// Invokes getA068 virtually; the returned local reference is consumed by the
				// GetString call on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// setA068 takes one java.lang.String and returns void, matching the one-slot argument
			// array built below.
			[Register ("setA068", "(Ljava/lang/String;)V", "GetSetA068_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA068.(Ljava/lang/String;)V";
				// New local reference owned by this setter until the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The argument pointer passed here refers to stack memory, valid only for the
					// duration of this synchronous call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so a throwing Java setter still frees the string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA069' and count(parameter)=0]"
		public unsafe virtual string A069 {
			// Same getter pattern for A069, with its connector GetGetA069Handler defined below.
			[Register ("getA069", "()Ljava/lang/String;", "GetGetA069Handler")]
			get {
				// For A069 the key is the name getA069, a dot, then the signature
				// ()Ljava/lang/String;.
				const string __id = "getA069.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Register for the A069 setter; its connector GetSetA069_Ljava_lang_String_Handler
			// follows below.
			[Register ("setA069", "(Ljava/lang/String;)V", "GetSetA069_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA069.(Ljava/lang/String;)V";
				// Copies the managed value into a Java string owned by this setter.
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

		/// <summary>
		/// Builds the A069 getter delegate once, on first request, and reuses it afterwards.
		/// </summary>
		static Delegate GetGetA069Handler ()
		{
			if (cb_getA069 == null)
				cb_getA069 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA069);
			return cb_getA069;
		}

		/// <summary>
		/// Native entry for getA069: locate the peer, read the property, return a new Java string.
		/// </summary>
		static IntPtr n_GetA069 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A069);
		}

		/// <summary>
		/// Builds the A069 setter delegate once and reuses it.
		/// </summary>
		static Delegate GetSetA069_Ljava_lang_String_Handler ()
		{
			if (cb_setA069_Ljava_lang_String_ == null)
				cb_setA069_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA069_Ljava_lang_String_);
			return cb_setA069_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry for setA069; the argument string is copied into a managed string and
		/// assigned to A069.
		/// </summary>
		static void n_SetA069_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a069)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a069 = JNIEnv.GetString (native_a069, JniHandleOwnership.DoNotTransfer);
			__this.A069 = a069;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA070' and count(parameter)=0]"
		public unsafe virtual string A070 {
			// Same getter pattern for A070, keyed by getA070 and its signature.
			[Register ("getA070", "()Ljava/lang/String;", "GetGetA070Handler")]
			get {
				const string __id = "getA070.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA070", "(Ljava/lang/String;)V", "GetSetA070_Ljava_lang_String_Handler")]
			set {
				// Setter key for setA070; the name and signature must agree with the Java method
				// for the lookup to find it.
				const string __id = "setA070.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Single argument slot, since setA070 takes exactly one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the Java string created for this call, whether or not the call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for the A070 getter; the static field keeps the delegate alive for native
		/// callers.
		/// </summary>
		static Delegate GetGetA070Handler ()
		{
			if (cb_getA070 == null)
				cb_getA070 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA070);
			return cb_getA070;
		}

		/// <summary>
		/// Callback for getA070; DoNotTransfer leaves the caller's this reference untouched.
		/// </summary>
		static IntPtr n_GetA070 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A070);
		}

		/// <summary>
		/// Connector for the A070 setter, caching its delegate in a separate static field.
		/// </summary>
		static Delegate GetSetA070_Ljava_lang_String_Handler ()
		{
			if (cb_setA070_Ljava_lang_String_ == null)
				cb_setA070_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA070_Ljava_lang_String_);
			return cb_setA070_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA070; reads the argument without deleting it and stores it through the
		/// property.
		/// </summary>
		static void n_SetA070_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a070)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a070 = JNIEnv.GetString (native_a070, JniHandleOwnership.DoNotTransfer);
			__this.A070 = a070;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA071' and count(parameter)=0]"
		public unsafe virtual string A071 {
			// Same getter pattern for A071.
			[Register ("getA071", "()Ljava/lang/String;", "GetGetA071Handler")]
			get {
				const string __id = "getA071.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership moves to GetString, which deletes the reference after copying.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA071", "(Ljava/lang/String;)V", "GetSetA071_Ljava_lang_String_Handler")]
			set {
				// Setter key for setA071.
				const string __id = "setA071.(Ljava/lang/String;)V";
				// New local reference released in the finally block below.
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

		/// <summary>
		/// Connector for the A071 getter; created once and reused.
		/// </summary>
		static Delegate GetGetA071Handler ()
		{
			if (cb_getA071 == null)
				cb_getA071 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA071);
			return cb_getA071;
		}

		/// <summary>
		/// Callback for getA071; the returned handle is a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetA071 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A071);
		}

		/// <summary>
		/// Connector for the A071 setter; created once and reused.
		/// </summary>
		static Delegate GetSetA071_Ljava_lang_String_Handler ()
		{
			if (cb_setA071_Ljava_lang_String_ == null)
				cb_setA071_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA071_Ljava_lang_String_);
			return cb_setA071_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA071, assigning the converted string to A071.
		/// </summary>
		static void n_SetA071_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a071)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a071 = JNIEnv.GetString (native_a071, JniHandleOwnership.DoNotTransfer);
			__this.A071 = a071;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA072' and count(parameter)=0]"
		public unsafe virtual string A072 {
			// Same getter pattern for A072.
			[Register ("getA072", "()Ljava/lang/String;", "GetGetA072Handler")]
			get {
				const string __id = "getA072.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA072", "(Ljava/lang/String;)V", "GetSetA072_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA072.(Ljava/lang/String;)V";
				// Java string for the new A072 value, owned here until deleted.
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

		/// <summary>
		/// Connector for the A072 getter, cached in a static field.
		/// </summary>
		static Delegate GetGetA072Handler ()
		{
			if (cb_getA072 == null)
				cb_getA072 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA072);
			return cb_getA072;
		}

		/// <summary>
		/// Callback for getA072 returning the managed property value as a new Java string.
		/// </summary>
		static IntPtr n_GetA072 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A072);
		}

		/// <summary>
		/// Connector for the A072 setter, cached in a static field.
		/// </summary>
		static Delegate GetSetA072_Ljava_lang_String_Handler ()
		{
			if (cb_setA072_Ljava_lang_String_ == null)
				cb_setA072_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA072_Ljava_lang_String_);
			return cb_setA072_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA072; neither incoming reference is owned or deleted here.
		/// </summary>
		static void n_SetA072_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a072)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a072 = JNIEnv.GetString (native_a072, JniHandleOwnership.DoNotTransfer);
			__this.A072 = a072;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA073' and count(parameter)=0]"
		public unsafe virtual string A073 {
			// Same getter pattern for A073.
			[Register ("getA073", "()Ljava/lang/String;", "GetGetA073Handler")]
			get {
				const string __id = "getA073.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA073", "(Ljava/lang/String;)V", "GetSetA073_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA073.(Ljava/lang/String;)V";
				// Java string for the new A073 value, released in finally.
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

		/// <summary>
		/// Connector for the A073 getter, created once and reused.
		/// </summary>
		static Delegate GetGetA073Handler ()
		{
			if (cb_getA073 == null)
				cb_getA073 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA073);
			return cb_getA073;
		}

		/// <summary>
		/// Callback for getA073; looks up the peer, reads A073 and returns a new Java string.
		/// </summary>
		static IntPtr n_GetA073 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A073);
		}

		/// <summary>
		/// Connector for the A073 setter, created once and reused.
		/// </summary>
		static Delegate GetSetA073_Ljava_lang_String_Handler ()
		{
			if (cb_setA073_Ljava_lang_String_ == null)
				cb_setA073_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA073_Ljava_lang_String_);
			return cb_setA073_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA073; copies the argument and assigns it to A073.
		/// </summary>
		static void n_SetA073_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a073)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a073 = JNIEnv.GetString (native_a073, JniHandleOwnership.DoNotTransfer);
			__this.A073 = a073;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA074' and count(parameter)=0]"
		public unsafe virtual string A074 {
			// Same getter pattern for A074.
			[Register ("getA074", "()Ljava/lang/String;", "GetGetA074Handler")]
			get {
				const string __id = "getA074.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA074", "(Ljava/lang/String;)V", "GetSetA074_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA074.(Ljava/lang/String;)V";
				// Java string for the new A074 value, released in finally.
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

		/// <summary>
		/// Connector for the A074 getter.
		/// </summary>
		static Delegate GetGetA074Handler ()
		{
			if (cb_getA074 == null)
				cb_getA074 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA074);
			return cb_getA074;
		}

		/// <summary>
		/// Callback for getA074.
		/// </summary>
		static IntPtr n_GetA074 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A074);
		}

		/// <summary>
		/// Connector for the A074 setter.
		/// </summary>
		static Delegate GetSetA074_Ljava_lang_String_Handler ()
		{
			if (cb_setA074_Ljava_lang_String_ == null)
				cb_setA074_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA074_Ljava_lang_String_);
			return cb_setA074_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA074, storing the converted string in A074.
		/// </summary>
		static void n_SetA074_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a074)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a074 = JNIEnv.GetString (native_a074, JniHandleOwnership.DoNotTransfer);
			__this.A074 = a074;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA075' and count(parameter)=0]"
		public unsafe virtual string A075 {
			// Same getter pattern for A075.
			[Register ("getA075", "()Ljava/lang/String;", "GetGetA075Handler")]
			get {
				const string __id = "getA075.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA075", "(Ljava/lang/String;)V", "GetSetA075_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA075.(Ljava/lang/String;)V";
				// Java string for the new A075 value, released in finally.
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

		/// <summary>
		/// Connector for the A075 getter.
		/// </summary>
		static Delegate GetGetA075Handler ()
		{
			if (cb_getA075 == null)
				cb_getA075 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA075);
			return cb_getA075;
		}

		/// <summary>
		/// Callback for getA075.
		/// </summary>
		static IntPtr n_GetA075 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A075);
		}

		/// <summary>
		/// Connector for the A075 setter.
		/// </summary>
		static Delegate GetSetA075_Ljava_lang_String_Handler ()
		{
			if (cb_setA075_Ljava_lang_String_ == null)
				cb_setA075_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA075_Ljava_lang_String_);
			return cb_setA075_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA075.
		/// </summary>
		static void n_SetA075_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a075)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a075 = JNIEnv.GetString (native_a075, JniHandleOwnership.DoNotTransfer);
			__this.A075 = a075;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA076' and count(parameter)=0]"
		public unsafe virtual string A076 {
			// Same getter pattern for A076.
			[Register ("getA076", "()Ljava/lang/String;", "GetGetA076Handler")]
			get {
				const string __id = "getA076.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA076", "(Ljava/lang/String;)V", "GetSetA076_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA076.(Ljava/lang/String;)V";
				// Java string for the new A076 value, released in finally.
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

		/// <summary>
		/// Connector for the A076 getter.
		/// </summary>
		static Delegate GetGetA076Handler ()
		{
			if (cb_getA076 == null)
				cb_getA076 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA076);
			return cb_getA076;
		}

		/// <summary>
		/// Callback for getA076.
		/// </summary>
		static IntPtr n_GetA076 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A076);
		}

		/// <summary>
		/// Connector for the A076 setter.
		/// </summary>
		static Delegate GetSetA076_Ljava_lang_String_Handler ()
		{
			if (cb_setA076_Ljava_lang_String_ == null)
				cb_setA076_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA076_Ljava_lang_String_);
			return cb_setA076_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA076.
		/// </summary>
		static void n_SetA076_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a076)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a076 = JNIEnv.GetString (native_a076, JniHandleOwnership.DoNotTransfer);
			__this.A076 = a076;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA077' and count(parameter)=0]"
		public unsafe virtual string A077 {
			// Same getter pattern for A077, the last property declared in this class body.
			[Register ("getA077", "()Ljava/lang/String;", "GetGetA077Handler")]
			get {
				const string __id = "getA077.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA077", "(Ljava/lang/String;)V", "GetSetA077_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA077.(Ljava/lang/String;)V";
				// Java string for the new A077 value, released in finally.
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

		/// <summary>
		/// Connector for the A077 getter.
		/// </summary>
		static Delegate GetGetA077Handler ()
		{
			if (cb_getA077 == null)
				cb_getA077 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA077);
			return cb_getA077;
		}

		/// <summary>
		/// Callback for getA077.
		/// </summary>
		static IntPtr n_GetA077 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A077);
		}

		/// <summary>
		/// Connector for the A077 setter.
		/// </summary>
		static Delegate GetSetA077_Ljava_lang_String_Handler ()
		{
			if (cb_setA077_Ljava_lang_String_ == null)
				cb_setA077_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA077_Ljava_lang_String_);
			return cb_setA077_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA077.
		/// </summary>
		static void n_SetA077_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a077)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a077 = JNIEnv.GetString (native_a077, JniHandleOwnership.DoNotTransfer);
			__this.A077 = a077;
		}

		/// <summary>
		/// Connector for the A078 getter, following the same lazy-cache rule as the connectors
		/// above.
		/// </summary>
		static Delegate GetGetA078Handler ()
		{
			if (cb_getA078 == null)
				cb_getA078 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA078);
			return cb_getA078;
		}

		/// <summary>
		/// Callback for getA078; reads A078 from the managed peer and returns it to Java as a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetA078 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.A078);
		}

		/// <summary>
		/// Connector for the A078 setter, caching its delegate like the others.
		/// </summary>
		static Delegate GetSetA078_Ljava_lang_String_Handler ()
		{
			if (cb_setA078_Ljava_lang_String_ == null)
				cb_setA078_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA078_Ljava_lang_String_);
			return cb_setA078_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setA078; converts the Java argument without taking ownership and assigns it
		/// to A078.
		/// </summary>
		static void n_SetA078_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a078)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? a078 = JNIEnv.GetString (native_a078, JniHandleOwnership.DoNotTransfer);
			__this.A078 = a078;
		}

	}
}
