/*
 * Exposes string properties of the Java class DeviceInfoDD to C#, and lets Java reach managed
 * overrides of those properties. Each property getter calls the Java getter through the shared
 * _members table and turns the returned Java string into a .NET string. Each setter builds a Java
 * string, passes it to the Java setter and frees it. In the other direction, a static
 * Get...Handler method builds a delegate once and keeps it in a cb_ field; the runtime uses it to
 * route a Java call into the matching n_Get or n_Set method, which finds the managed object and
 * reads or writes the same virtual property.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDD : global::Java.Lang.Object {

		/// <summary>
		/// Virtual, so a C# subclass can override it. The Register attributes on its accessors tie
		/// them to the Java methods getA102 and setA102, and name the connector methods the runtime
		/// looks up for them.
		/// </summary>
		public virtual unsafe string A102 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA102' and count(parameter)=0]"
			[Register ("getA102", "()Ljava/lang/String;", "GetGetA102Handler")]
			get {
				// The key joins the Java method name to its JNI signature: "()Ljava/lang/String;"
				// means no parameters and a java.lang.String result. _members resolves the Java
				// method by this exact text, so the text must match the Java class.
				const string __id = "getA102.()Ljava/lang/String;";

			// No arguments are passed, so the argument pointer is null. The result is a local
			// reference to the Java string, or a zero handle when Java returns null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the reference to GetString, which copies the characters
				// into a .NET string and then deletes the reference. A zero handle comes back as
				// null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA102' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA102", "(Ljava/lang/String;)V", "GetSetA102_Ljava_lang_String_Handler")]
			set {
				// "(Ljava/lang/String;)V" is one String parameter and a void return.
				const string __id = "setA102.(Ljava/lang/String;)V";
				// Makes a new Java string as a local reference that this setter owns. For a null
				// value the handle is zero, and Java's setter receives null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack, which is why the property is marked
					// unsafe. It lives only until the setter returns, and its single slot matches
					// the single parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Java's setA102 receives the string handle; nothing comes back.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws. This keeps each set from leaving a
					// reference behind in the thread's limited local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the A103 getter; the runtime calls it when
		/// it binds Java's getA103 to managed code. The delegate is built on the first call and
		/// stored in cb_getA103, so every later call returns that same instance.
		/// </summary>
		static Delegate GetGetA103Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetA103 in exception handling for calls that
			// arrive from Java. The _JniMarshal_PP_L shape takes two pointers and returns one.
			if (cb_getA103 is null)
				cb_getA103 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA103);
			return cb_getA103;
		}

		/// <summary>
		/// Entry point for Java's getA103. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object being asked.
		/// </summary>
		static IntPtr n_GetA103 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// managed side must not delete it. GetObject returns the managed object that stands
			// for that Java object.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual A103, so a C# override answers here. NewString makes a new local
			// reference that becomes Java's return value; a null result becomes a zero handle,
			// which Java sees as null.
			return JNIEnv.NewString (__this.A103);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA103, built lazily and cached in its own cb_ field like the getter's.
		/// The _JniMarshal_PPL_V shape takes the environment, the object and one reference, and
		/// returns void.
		/// </summary>
		static Delegate GetSetA103_Ljava_lang_String_Handler ()
		{
			if (cb_setA103_Ljava_lang_String_ is null)
				cb_setA103_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA103_Ljava_lang_String_);
			return cb_setA103_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setA103 on an object bound to managed code; native_a103 is the
		/// incoming Java string.
		/// </summary>
		static void n_SetA103_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a103)
		{
			// The object handle is only borrowed from the caller, as in the getter path.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is also owned by the caller, so it is read but not deleted. A
			// null Java string yields a null .NET string.
			var a103 = JNIEnv.GetString (native_a103, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override sees the value first. The
			// base setter shown below passes it on to Java's setA103.
			__this.A103 = a103;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as A102 for getA103 and setA103. Its attributes name
		/// GetGetA103Handler and GetSetA103_Ljava_lang_String_Handler, both defined just above.
		/// </summary>
		public virtual unsafe string A103 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA103' and count(parameter)=0]"
			[Register ("getA103", "()Ljava/lang/String;", "GetGetA103Handler")]
			get {
				// Name plus JNI signature; renaming the Java getter means changing this text as
				// well as the Register attribute.
				const string __id = "getA103.()Ljava/lang/String;";

			// The Java result arrives as a local reference, or a zero handle for null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The reference is given up to GetString, which deletes it once the text has been
				// copied.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA103' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA103", "(Ljava/lang/String;)V", "GetSetA103_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA103.(Ljava/lang/String;)V";
				// For a value of null, the handle is zero and Java receives null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One slot for the one String parameter of setA103.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The handle stays valid during the call because this method still owns it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after the Java call returns or throws; without this, each set would
					// leak one local reference until the thread returns to Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate the runtime binds to Java's getA104. A second call
		/// returns the delegate already stored in cb_getA104.
		/// </summary>
		static Delegate GetGetA104Handler ()
		{
			// The null check is what keeps CreateDelegate to a single call in normal use.
			if (cb_getA104 is null)
				cb_getA104 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA104);
			return cb_getA104;
		}

		/// <summary>
		/// Java-to-managed path for getA104, reached through the delegate above.
		/// </summary>
		static IntPtr n_GetA104 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed handle: the wrapper looks up the managed object and takes no ownership.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to Java. An empty .NET string gives an empty Java
			// string, and null gives Java null.
			return JNIEnv.NewString (__this.A104);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA104, cached in cb_setA104_Ljava_lang_String_ after first use.
		/// </summary>
		static Delegate GetSetA104_Ljava_lang_String_Handler ()
		{
			if (cb_setA104_Ljava_lang_String_ is null)
				cb_setA104_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA104_Ljava_lang_String_);
			return cb_setA104_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with the new A104 value as a string reference.
		/// </summary>
		static void n_SetA104_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a104)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: Java still owns native_a104.
			var a104 = JNIEnv.GetString (native_a104, JniHandleOwnership.DoNotTransfer);
			// The assignment dispatches to the most derived override of A104.
			__this.A104 = a104;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property bound to getA104 and setA104 in the Java class.
		/// </summary>
		public virtual unsafe string A104 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA104' and count(parameter)=0]"
			[Register ("getA104", "()Ljava/lang/String;", "GetGetA104Handler")]
			get {
				// The key text "getA104.()Ljava/lang/String;" must stay in step with the Register
				// attribute above it.
				const string __id = "getA104.()Ljava/lang/String;";

			// null means no arguments for this zero-parameter Java getter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java text and frees the local reference in one step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA104' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA104", "(Ljava/lang/String;)V", "GetSetA104_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA104.(Ljava/lang/String;)V";
				// This setter owns the new local reference and must delete it below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stack allocation avoids a heap array for each call; it needs the unsafe
					// context.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The Java setter runs on the calling thread with the one argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block guarantees the delete on both success and exception.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getA105, creating it only when cb_getA105 is still null.
		/// </summary>
		static Delegate GetGetA105Handler ()
		{
			if (cb_getA105 is null)
				cb_getA105 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA105);
			return cb_getA105;
		}

		/// <summary>
		/// Java's getA105 lands here when it is routed to managed code.
		/// </summary>
		static IntPtr n_GetA105 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for native__this without taking over the handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is returned as a local reference for the Java caller to use.
			return JNIEnv.NewString (__this.A105);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setA105 delegate once and reuses it.
		/// </summary>
		static Delegate GetSetA105_Ljava_lang_String_Handler ()
		{
			if (cb_setA105_Ljava_lang_String_ is null)
				cb_setA105_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA105_Ljava_lang_String_);
			return cb_setA105_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java object and the new string for A105.
		/// </summary>
		static void n_SetA105_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a105)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into .NET without deleting the caller's reference.
			var a105 = JNIEnv.GetString (native_a105, JniHandleOwnership.DoNotTransfer);
			// Hands the value to the virtual setter.
			__this.A105 = a105;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property mapped to getA105 and setA105.
		/// </summary>
		public virtual unsafe string A105 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA105' and count(parameter)=0]"
			[Register ("getA105", "()Ljava/lang/String;", "GetGetA105Handler")]
			get {
				// No parameters, returns java.lang.String.
				const string __id = "getA105.()Ljava/lang/String;";

			// _members performs the Java call on this object's Java instance.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A zero handle, meaning Java returned null, produces null here.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA105' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA105", "(Ljava/lang/String;)V", "GetSetA105_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA105.(Ljava/lang/String;)V";
				// Converts value to a Java string; for example, "x" becomes a one-character
				// java.lang.String handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One JniArgumentValue for the one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The handle is passed in the single argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string created above, whatever the outcome of the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA106; the delegate is created on demand and kept for reuse.
		/// </summary>
		static Delegate GetGetA106Handler ()
		{
			if (cb_getA106 is null)
				cb_getA106 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA106);
			return cb_getA106;
		}

		/// <summary>
		/// Native-facing getter for A106.
		/// </summary>
		static IntPtr n_GetA106 (IntPtr jnienv, IntPtr native__this)
		{
			// The handle stays owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads A106 virtually and returns it as a new Java string reference.
			return JNIEnv.NewString (__this.A106);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA106, lazily filled.
		/// </summary>
		static Delegate GetSetA106_Ljava_lang_String_Handler ()
		{
			if (cb_setA106_Ljava_lang_String_ is null)
				cb_setA106_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA106_Ljava_lang_String_);
			return cb_setA106_Ljava_lang_String_;
		}

		/// <summary>
		/// Native-facing setter for A106.
		/// </summary>
		static void n_SetA106_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a106)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller's string without deleting its reference.
			var a106 = JNIEnv.GetString (native_a106, JniHandleOwnership.DoNotTransfer);
			// Stores through the virtual property.
			__this.A106 = a106;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to getA106 and setA106 in Java.
		/// </summary>
		public virtual unsafe string A106 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA106' and count(parameter)=0]"
			[Register ("getA106", "()Ljava/lang/String;", "GetGetA106Handler")]
			get {
				// Lookup key for the Java getter.
				const string __id = "getA106.()Ljava/lang/String;";

			// The call returns a Java string reference or zero.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership passes to GetString, which frees the reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA106' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA106", "(Ljava/lang/String;)V", "GetSetA106_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA106.(Ljava/lang/String;)V";
				// Local reference owned here until the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Argument storage on the stack, one entry.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA106 with the string.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always releases the string reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A107, created once and cached.
		/// </summary>
		static Delegate GetGetA107Handler ()
		{
			if (cb_getA107 is null)
				cb_getA107 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA107);
			return cb_getA107;
		}

		/// <summary>
		/// Called for Java's getA107.
		/// </summary>
		static IntPtr n_GetA107 (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object without owning the handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A107 to Java as a new local reference; null maps to a zero handle.
			return JNIEnv.NewString (__this.A107);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A107, created once and cached.
		/// </summary>
		static Delegate GetSetA107_Ljava_lang_String_Handler ()
		{
			if (cb_setA107_Ljava_lang_String_ is null)
				cb_setA107_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA107_Ljava_lang_String_);
			return cb_setA107_Ljava_lang_String_;
		}

		/// <summary>
		/// Called for Java's setA107 with the new value.
		/// </summary>
		static void n_SetA107_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a107)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference remains Java's to release.
			var a107 = JNIEnv.GetString (native_a107, JniHandleOwnership.DoNotTransfer);
			// Passes the value through the virtual A107.
			__this.A107 = a107;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA107 and setA107.
		/// </summary>
		public virtual unsafe string A107 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA107' and count(parameter)=0]"
			[Register ("getA107", "()Ljava/lang/String;", "GetGetA107Handler")]
			get {
				// Signature key: no parameters, String result.
				const string __id = "getA107.()Ljava/lang/String;";

			// Invokes getA107 on the Java object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result and frees its reference; a zero handle gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA107' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA107", "(Ljava/lang/String;)V", "GetSetA107_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA107.(Ljava/lang/String;)V";
				// Creates the Java string this setter must free.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Single stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Runs setA107 with the argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even on exception.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A108, created once and cached.
		/// </summary>
		static Delegate GetGetA108Handler ()
		{
			if (cb_getA108 is null)
				cb_getA108 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA108);
			return cb_getA108;
		}

		/// <summary>
		/// Java's getA108 enters here.
		/// </summary>
		static IntPtr n_GetA108 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from A108.
			return JNIEnv.NewString (__this.A108);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A108, created once and cached.
		/// </summary>
		static Delegate GetSetA108_Ljava_lang_String_Handler ()
		{
			if (cb_setA108_Ljava_lang_String_ is null)
				cb_setA108_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA108_Ljava_lang_String_);
			return cb_setA108_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA108 enters here.
		/// </summary>
		static void n_SetA108_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a108)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed string handle, read only.
			var a108 = JNIEnv.GetString (native_a108, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual A108.
			__this.A108 = a108;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA108 and setA108.
		/// </summary>
		public virtual unsafe string A108 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA108' and count(parameter)=0]"
			[Register ("getA108", "()Ljava/lang/String;", "GetGetA108Handler")]
			get {
				// Key for getA108.
				const string __id = "getA108.()Ljava/lang/String;";

			// Result reference, or zero for null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copy, then delete the reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA108' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA108", "(Ljava/lang/String;)V", "GetSetA108_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA108.(Ljava/lang/String;)V";
				// Owned local reference for the argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot for the one parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA108.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A109, cached after the first request.
		/// </summary>
		static Delegate GetGetA109Handler ()
		{
			if (cb_getA109 is null)
				cb_getA109 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA109);
			return cb_getA109;
		}

		/// <summary>
		/// Java's getA109 enters here.
		/// </summary>
		static IntPtr n_GetA109 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object for the Java one.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A109 as a new Java string, or zero for null.
			return JNIEnv.NewString (__this.A109);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A109, cached after the first request.
		/// </summary>
		static Delegate GetSetA109_Ljava_lang_String_Handler ()
		{
			if (cb_setA109_Ljava_lang_String_ is null)
				cb_setA109_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA109_Ljava_lang_String_);
			return cb_setA109_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA109 enters here.
		/// </summary>
		static void n_SetA109_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a109)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument without taking ownership.
			var a109 = JNIEnv.GetString (native_a109, JniHandleOwnership.DoNotTransfer);
			// Sets A109 through virtual dispatch.
			__this.A109 = a109;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA109 and setA109.
		/// </summary>
		public virtual unsafe string A109 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA109' and count(parameter)=0]"
			[Register ("getA109", "()Ljava/lang/String;", "GetGetA109Handler")]
			get {
				// Key for getA109.
				const string __id = "getA109.()Ljava/lang/String;";

			// Calls getA109 without arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Turns the reference into a .NET string and deletes it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA109' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA109", "(Ljava/lang/String;)V", "GetSetA109_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA109.(Ljava/lang/String;)V";
				// Creates the argument string; null stays null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stack argument array of length one.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA109.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A110, built on demand.
		/// </summary>
		static Delegate GetGetA110Handler ()
		{
			if (cb_getA110 is null)
				cb_getA110 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA110);
			return cb_getA110;
		}

		/// <summary>
		/// Java's getA110 enters here.
		/// </summary>
		static IntPtr n_GetA110 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands A110 back to Java as a new local reference.
			return JNIEnv.NewString (__this.A110);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A110, built on demand.
		/// </summary>
		static Delegate GetSetA110_Ljava_lang_String_Handler ()
		{
			if (cb_setA110_Ljava_lang_String_ is null)
				cb_setA110_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA110_Ljava_lang_String_);
			return cb_setA110_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA110 enters here.
		/// </summary>
		static void n_SetA110_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a110)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed string handle.
			var a110 = JNIEnv.GetString (native_a110, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment to A110.
			__this.A110 = a110;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA110 and setA110.
		/// </summary>
		public virtual unsafe string A110 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA110' and count(parameter)=0]"
			[Register ("getA110", "()Ljava/lang/String;", "GetGetA110Handler")]
			get {
				// Key for getA110.
				const string __id = "getA110.()Ljava/lang/String;";

			// Java call with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies and frees the result.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA110' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA110", "(Ljava/lang/String;)V", "GetSetA110_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA110.(Ljava/lang/String;)V";
				// Owned argument reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One-slot argument array.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA110.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A111, built on demand.
		/// </summary>
		static Delegate GetGetA111Handler ()
		{
			if (cb_getA111 is null)
				cb_getA111 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA111);
			return cb_getA111;
		}

		/// <summary>
		/// Java's getA111 enters here.
		/// </summary>
		static IntPtr n_GetA111 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A111 as a fresh Java string reference.
			return JNIEnv.NewString (__this.A111);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A111.
		/// </summary>
		static Delegate GetSetA111_Ljava_lang_String_Handler ()
		{
			if (cb_setA111_Ljava_lang_String_ is null)
				cb_setA111_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA111_Ljava_lang_String_);
			return cb_setA111_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA111 enters here.
		/// </summary>
		static void n_SetA111_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a111)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_a111.
			var a111 = JNIEnv.GetString (native_a111, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment to A111.
			__this.A111 = a111;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA111 and setA111.
		/// </summary>
		public virtual unsafe string A111 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA111' and count(parameter)=0]"
			[Register ("getA111", "()Ljava/lang/String;", "GetGetA111Handler")]
			get {
				// Key for getA111.
				const string __id = "getA111.()Ljava/lang/String;";

			// Invokes the Java getter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Result copied into .NET, then its reference is deleted.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA111' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA111", "(Ljava/lang/String;)V", "GetSetA111_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA111.(Ljava/lang/String;)V";
				// Java string for the argument, owned here.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA111.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the reference in all cases.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A112.
		/// </summary>
		static Delegate GetGetA112Handler ()
		{
			if (cb_getA112 is null)
				cb_getA112 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA112);
			return cb_getA112;
		}

		/// <summary>
		/// Java's getA112 enters here.
		/// </summary>
		static IntPtr n_GetA112 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A112 to Java.
			return JNIEnv.NewString (__this.A112);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A112.
		/// </summary>
		static Delegate GetSetA112_Ljava_lang_String_Handler ()
		{
			if (cb_setA112_Ljava_lang_String_ is null)
				cb_setA112_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA112_Ljava_lang_String_);
			return cb_setA112_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA112 enters here.
		/// </summary>
		static void n_SetA112_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a112)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming string.
			var a112 = JNIEnv.GetString (native_a112, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment to A112.
			__this.A112 = a112;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA112 and setA112.
		/// </summary>
		public virtual unsafe string A112 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA112' and count(parameter)=0]"
			[Register ("getA112", "()Ljava/lang/String;", "GetGetA112Handler")]
			get {
				// Key for getA112.
				const string __id = "getA112.()Ljava/lang/String;";

			// Invokes the Java getter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the text and frees the reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA112' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA112", "(Ljava/lang/String;)V", "GetSetA112_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA112.(Ljava/lang/String;)V";
				// Owned argument reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA112.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A113.
		/// </summary>
		static Delegate GetGetA113Handler ()
		{
			if (cb_getA113 is null)
				cb_getA113 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA113);
			return cb_getA113;
		}

		/// <summary>
		/// Java's getA113 enters here.
		/// </summary>
		static IntPtr n_GetA113 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A113 as a new Java string.
			return JNIEnv.NewString (__this.A113);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A113.
		/// </summary>
		static Delegate GetSetA113_Ljava_lang_String_Handler ()
		{
			if (cb_setA113_Ljava_lang_String_ is null)
				cb_setA113_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA113_Ljava_lang_String_);
			return cb_setA113_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA113 enters here.
		/// </summary>
		static void n_SetA113_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a113)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming string without deleting it.
			var a113 = JNIEnv.GetString (native_a113, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment to A113.
			__this.A113 = a113;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property for getA113 and setA113.
		/// </summary>
		public virtual unsafe string A113 {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA113' and count(parameter)=0]"
			[Register ("getA113", "()Ljava/lang/String;", "GetGetA113Handler")]
			get {
				// Key for getA113.
				const string __id = "getA113.()Ljava/lang/String;";

			// Invokes the Java getter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the text and frees the reference; zero gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA113' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setA113", "(Ljava/lang/String;)V", "GetSetA113_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA113.(Ljava/lang/String;)V";
				// Owned argument reference; null becomes zero.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA113.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the reference after the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A114, cached in cb_getA114 after the first call.
		/// </summary>
		static Delegate GetGetA114Handler ()
		{
			if (cb_getA114 is null)
				cb_getA114 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA114);
			return cb_getA114;
		}

		/// <summary>
		/// Java's getA114 enters here and reads the virtual A114 of the managed object.
		/// </summary>
		static IntPtr n_GetA114 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed object handle, not deleted here.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns A114 to Java as a new local reference.
			return JNIEnv.NewString (__this.A114);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A114, cached in its own cb_ field.
		/// </summary>
		static Delegate GetSetA114_Ljava_lang_String_Handler ()
		{
			if (cb_setA114_Ljava_lang_String_ is null)
				cb_setA114_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA114_Ljava_lang_String_);
			return cb_setA114_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setA114 enters here with the new string.
		/// </summary>
		static void n_SetA114_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a114)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's string reference is read, not freed.
			var a114 = JNIEnv.GetString (native_a114, JniHandleOwnership.DoNotTransfer);
			// Passes the value to the virtual A114, where an override can handle it.
			__this.A114 = a114;
		}
#pragma warning restore 0169
	}
}
