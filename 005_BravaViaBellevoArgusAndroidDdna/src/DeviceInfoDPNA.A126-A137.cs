/*
 * Exposes a run of string properties of a Java object to .NET, and lets Java call back into
 * managed overrides of them. Each property accessor forwards to the matching Java getter or setter
 * through JNI, using the shared member table `_members`. It converts between .NET strings and Java
 * string references and releases any local reference it creates. Each property also has a pair of
 * static connector methods that build and cache a delegate to an `n_` callback, and the `Register`
 * attributes name those connectors. The callbacks find the managed peer from Java's `this` and
 * read or write the same .NET property, so control runs both .NET → Java and Java → .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	/// <summary>
	/// DeviceInfoDPNA structure will have all the following device properties. Contains functionality related to Android platform.
	/// </summary>
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {

		/// <summary>
		/// Virtual, so a managed subclass can override it; Java calls to getA126/setA126 then reach
		/// the override through the connectors named in the attributes below.
		/// </summary>
		public virtual unsafe string A126 {
			// Arguments are the Java method name, its JNI signature (no parameters, returns
			// java.lang.String) and the connector method's name. All three must match the __id
			// string and the real connector, or the runtime lookup does not find them.
			[global::Android.Runtime.Register ("getA126", "()Ljava/lang/String;", "GetGetA126Handler")]
			get {
				// The key is the method name and JNI signature joined by a dot, for example
				// "getA126" + "." + "()Ljava/lang/String;". The member table uses it to look up
				// the Java method, so a typo surfaces only when the getter first runs.
				const string __id = "getA126.()Ljava/lang/String;";

				// Passes null for the arguments because the signature has no parameters. The call
				// is virtual, so a Java override of getA126 is the one that runs, and the result
				// comes back as a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives GetString ownership of that local reference: it copies
				// the characters into a .NET string and releases the reference, so nothing is left
				// behind per call. The `!` only silences the nullable warning and does not change
				// the value.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// The setter signature takes one java.lang.String and returns void (V). Its connector
			// name carries the mangled parameter type, and that name must match
			// GetSetA126_Ljava_lang_String_Handler exactly.
			[global::Android.Runtime.Register ("setA126", "(Ljava/lang/String;)V", "GetSetA126_Ljava_lang_String_Handler")]
			set {
				// Same dot-joined key as the getter, here with the one-String-parameter signature.
				const string __id = "setA126.(Ljava/lang/String;)V";
				// Creates a Java string local reference from the .NET value. The try/finally that
				// follows exists so this reference is deleted even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot, because the signature has exactly one parameter. Stack memory is
					// freed when the accessor returns and needs no cleanup, and the JNI call only
					// reads it during the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Virtual invoke, so an override of setA126 in a Java subclass runs instead of
					// the base method.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This accessor created the reference, so it must delete it. Without this
					// step, repeated sets inside one native frame would pile up local references
					// toward the JVM's local-reference limit.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by A127's getter registration. The first call wraps n_GetA127 as a (env,
		/// this) → reference delegate and stores it in cb_getA127, and every later call returns
		/// that same delegate.
		/// </summary>
		static Delegate GetGetA127Handler ()
		{
			// The null check makes creation lazy: nothing is allocated until Java first needs this
			// method bound.
			if (cb_getA127 == null)
				cb_getA127 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA127);
			// Holding the delegate in a static field keeps it reachable, so it is not collected
			// while native code may still call through it.
			return cb_getA127;
		}

		/// <summary>
		/// Runs when Java invokes getA127 on an object whose managed peer is this class or a
		/// subclass. jnienv is the JNI environment pointer and native__this is the Java object
		/// reference.
		/// </summary>
		static IntPtr n_GetA127 (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java reference to its managed peer. DoNotTransfer is used because the JNI
			// caller owns native__this, so it must not be released here.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which dispatches virtually so an override of A127
			// supplies the value. The value is then turned into a new Java string reference that
			// becomes the return value.
			return JNIEnv.NewString (__this.A127);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector with the same lazy caching, typed as (env, this, reference) → void to
		/// match n_SetA127_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA127_Ljava_lang_String_Handler ()
		{
			if (cb_setA127_Ljava_lang_String_ == null)
				cb_setA127_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA127_Ljava_lang_String_);
			return cb_setA127_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setA127. native_a127 is the Java string argument, borrowed from the
		/// caller for the duration of the call.
		/// </summary>
		static void n_SetA127_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a127)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer again: the argument reference belongs to the JVM caller, so GetString
			// copies the text without deleting the reference.
			var a127 = JNIEnv.GetString (native_a127, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property, rather than a field, means a managed override of
			// A127's setter receives the value.
			__this.A127 = a127;
		}
#pragma warning restore 0169

		/// <summary>
		/// Accessors built the same way as A126's, keyed by "getA127.()Ljava/lang/String;" and
		/// "setA127.(Ljava/lang/String;)V".
		/// </summary>
		public virtual unsafe string A127 {
			[global::Android.Runtime.Register ("getA127", "()Ljava/lang/String;", "GetGetA127Handler")]
			get {
				const string __id = "getA127.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// For example, if Java's getA127 returns "abc", the caller gets the .NET string
				// "abc", and the Java-side reference has already been released after this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA127", "(Ljava/lang/String;)V", "GetSetA127_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA127.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs on both the normal and the exception path, so a failing Java setter
					// still leaves no local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A128. Its name must match the third argument of A128's getter
		/// Register attribute, because the attribute refers to it only by that string.
		/// </summary>
		static Delegate GetGetA128Handler ()
		{
			if (cb_getA128 == null)
				cb_getA128 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA128);
			return cb_getA128;
		}

		/// <summary>
		/// The returned reference is a fresh local reference. When a native method returns to Java,
		/// the JVM frees the local references it created, so no DeleteLocalRef is needed here,
		/// unlike the outbound setter.
		/// </summary>
		static IntPtr n_GetA128 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A128);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for setA128. A second call finds cb_setA128_Ljava_lang_String_
		/// already set and creates no new delegate.
		/// </summary>
		static Delegate GetSetA128_Ljava_lang_String_Handler ()
		{
			if (cb_setA128_Ljava_lang_String_ == null)
				cb_setA128_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA128_Ljava_lang_String_);
			return cb_setA128_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setA128. It resolves the peer, copies the string argument and
		/// hands it to the managed setter.
		/// </summary>
		static void n_SetA128_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a128)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a128 = JNIEnv.GetString (native_a128, JniHandleOwnership.DoNotTransfer)!;
			__this.A128 = a128;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA128/setA128, built the same way as A126's.
		/// </summary>
		public virtual unsafe string A128 {
			[global::Android.Runtime.Register ("getA128", "()Ljava/lang/String;", "GetGetA128Handler")]
			get {
				const string __id = "getA128.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA128", "(Ljava/lang/String;)V", "GetSetA128_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA128.(Ljava/lang/String;)V";
				// The .NET string is copied into a new Java string before the call, because JNI
				// methods take Java references, not managed strings.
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

#pragma warning disable 0169
		/// <summary>
		/// Connector for A129's getter. The cast to _JniMarshal_PP_L fixes the delegate type that
		/// CreateDelegate wraps, matching n_GetA129's (IntPtr, IntPtr) → IntPtr shape.
		/// </summary>
		static Delegate GetGetA129Handler ()
		{
			if (cb_getA129 == null)
				cb_getA129 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA129);
			return cb_getA129;
		}

		/// <summary>
		/// Java-side getA129 lands here. The value returned is whatever A129's getter yields on the
		/// resolved managed object.
		/// </summary>
		static IntPtr n_GetA129 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A129);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPL_V matches n_SetA129_Ljava_lang_String_'s (IntPtr, IntPtr,
		/// IntPtr) → void shape.
		/// </summary>
		static Delegate GetSetA129_Ljava_lang_String_Handler ()
		{
			if (cb_setA129_Ljava_lang_String_ == null)
				cb_setA129_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA129_Ljava_lang_String_);
			return cb_setA129_Ljava_lang_String_;
		}

		static void n_SetA129_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a129)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a129 = JNIEnv.GetString (native_a129, JniHandleOwnership.DoNotTransfer)!;
			__this.A129 = a129;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA129/setA129.
		/// </summary>
		public virtual unsafe string A129 {
			[global::Android.Runtime.Register ("getA129", "()Ljava/lang/String;", "GetGetA129Handler")]
			get {
				const string __id = "getA129.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the virtual call is released inside GetString, because
				// ownership was transferred with TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA129", "(Ljava/lang/String;)V", "GetSetA129_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA129.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A130, lazily creating and caching the delegate to n_GetA130.
		/// </summary>
		static Delegate GetGetA130Handler ()
		{
			if (cb_getA130 == null)
				cb_getA130 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA130);
			return cb_getA130;
		}

		/// <summary>
		/// Callback for Java's getA130. The property read goes through normal virtual dispatch.
		/// </summary>
		static IntPtr n_GetA130 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A130);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A130, with the same lazy cache.
		/// </summary>
		static Delegate GetSetA130_Ljava_lang_String_Handler ()
		{
			if (cb_setA130_Ljava_lang_String_ == null)
				cb_setA130_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA130_Ljava_lang_String_);
			return cb_setA130_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA130. It copies the Java string argument and assigns it through
		/// the managed property.
		/// </summary>
		static void n_SetA130_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a130)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a130 = JNIEnv.GetString (native_a130, JniHandleOwnership.DoNotTransfer)!;
			__this.A130 = a130;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA130/setA130.
		/// </summary>
		public virtual unsafe string A130 {
			[global::Android.Runtime.Register ("getA130", "()Ljava/lang/String;", "GetGetA130Handler")]
			get {
				const string __id = "getA130.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA130", "(Ljava/lang/String;)V", "GetSetA130_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA130.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The argument block lives only for this call, which is all the JNI invoke
					// needs.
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
		/// Getter connector for A131, created on first use and returned from the static cache
		/// afterward.
		/// </summary>
		static Delegate GetGetA131Handler ()
		{
			if (cb_getA131 == null)
				cb_getA131 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA131);
			return cb_getA131;
		}

		/// <summary>
		/// Callback for Java's getA131. It returns a new Java string built from the managed value.
		/// </summary>
		static IntPtr n_GetA131 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A131);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A131.
		/// </summary>
		static Delegate GetSetA131_Ljava_lang_String_Handler ()
		{
			if (cb_setA131_Ljava_lang_String_ == null)
				cb_setA131_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA131_Ljava_lang_String_);
			return cb_setA131_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA131. The argument reference stays owned by the caller.
		/// </summary>
		static void n_SetA131_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a131)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a131 = JNIEnv.GetString (native_a131, JniHandleOwnership.DoNotTransfer)!;
			__this.A131 = a131;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA131/setA131.
		/// </summary>
		public virtual unsafe string A131 {
			[global::Android.Runtime.Register ("getA131", "()Ljava/lang/String;", "GetGetA131Handler")]
			get {
				const string __id = "getA131.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA131", "(Ljava/lang/String;)V", "GetSetA131_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA131.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A132.
		/// </summary>
		static Delegate GetGetA132Handler ()
		{
			if (cb_getA132 == null)
				cb_getA132 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA132);
			return cb_getA132;
		}

		/// <summary>
		/// Callback for Java's getA132.
		/// </summary>
		static IntPtr n_GetA132 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A132);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A132.
		/// </summary>
		static Delegate GetSetA132_Ljava_lang_String_Handler ()
		{
			if (cb_setA132_Ljava_lang_String_ == null)
				cb_setA132_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA132_Ljava_lang_String_);
			return cb_setA132_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA132.
		/// </summary>
		static void n_SetA132_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a132)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a132 = JNIEnv.GetString (native_a132, JniHandleOwnership.DoNotTransfer)!;
			__this.A132 = a132;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA132/setA132. As elsewhere, the getter transfers its result
		/// reference and the setter deletes the reference it created.
		/// </summary>
		public virtual unsafe string A132 {
			[global::Android.Runtime.Register ("getA132", "()Ljava/lang/String;", "GetGetA132Handler")]
			get {
				const string __id = "getA132.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA132", "(Ljava/lang/String;)V", "GetSetA132_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA132.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A133.
		/// </summary>
		static Delegate GetGetA133Handler ()
		{
			if (cb_getA133 == null)
				cb_getA133 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA133);
			return cb_getA133;
		}

		/// <summary>
		/// Callback for Java's getA133.
		/// </summary>
		static IntPtr n_GetA133 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A133);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A133.
		/// </summary>
		static Delegate GetSetA133_Ljava_lang_String_Handler ()
		{
			if (cb_setA133_Ljava_lang_String_ == null)
				cb_setA133_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA133_Ljava_lang_String_);
			return cb_setA133_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA133.
		/// </summary>
		static void n_SetA133_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a133)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a133 = JNIEnv.GetString (native_a133, JniHandleOwnership.DoNotTransfer)!;
			__this.A133 = a133;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA133/setA133.
		/// </summary>
		public virtual unsafe string A133 {
			[global::Android.Runtime.Register ("getA133", "()Ljava/lang/String;", "GetGetA133Handler")]
			get {
				const string __id = "getA133.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA133", "(Ljava/lang/String;)V", "GetSetA133_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA133.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A134.
		/// </summary>
		static Delegate GetGetA134Handler ()
		{
			if (cb_getA134 == null)
				cb_getA134 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA134);
			return cb_getA134;
		}

		/// <summary>
		/// Callback for Java's getA134.
		/// </summary>
		static IntPtr n_GetA134 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A134);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A134.
		/// </summary>
		static Delegate GetSetA134_Ljava_lang_String_Handler ()
		{
			if (cb_setA134_Ljava_lang_String_ == null)
				cb_setA134_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA134_Ljava_lang_String_);
			return cb_setA134_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA134.
		/// </summary>
		static void n_SetA134_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a134)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a134 = JNIEnv.GetString (native_a134, JniHandleOwnership.DoNotTransfer)!;
			__this.A134 = a134;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA134/setA134.
		/// </summary>
		public virtual unsafe string A134 {
			[global::Android.Runtime.Register ("getA134", "()Ljava/lang/String;", "GetGetA134Handler")]
			get {
				const string __id = "getA134.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA134", "(Ljava/lang/String;)V", "GetSetA134_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA134.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A135.
		/// </summary>
		static Delegate GetGetA135Handler ()
		{
			if (cb_getA135 == null)
				cb_getA135 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA135);
			return cb_getA135;
		}

		/// <summary>
		/// Callback for Java's getA135.
		/// </summary>
		static IntPtr n_GetA135 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A135);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A135.
		/// </summary>
		static Delegate GetSetA135_Ljava_lang_String_Handler ()
		{
			if (cb_setA135_Ljava_lang_String_ == null)
				cb_setA135_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA135_Ljava_lang_String_);
			return cb_setA135_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA135.
		/// </summary>
		static void n_SetA135_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a135)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a135 = JNIEnv.GetString (native_a135, JniHandleOwnership.DoNotTransfer)!;
			__this.A135 = a135;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA135/setA135.
		/// </summary>
		public virtual unsafe string A135 {
			[global::Android.Runtime.Register ("getA135", "()Ljava/lang/String;", "GetGetA135Handler")]
			get {
				const string __id = "getA135.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA135", "(Ljava/lang/String;)V", "GetSetA135_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA135.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A136.
		/// </summary>
		static Delegate GetGetA136Handler ()
		{
			if (cb_getA136 == null)
				cb_getA136 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA136);
			return cb_getA136;
		}

		/// <summary>
		/// Callback for Java's getA136.
		/// </summary>
		static IntPtr n_GetA136 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A136);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A136.
		/// </summary>
		static Delegate GetSetA136_Ljava_lang_String_Handler ()
		{
			if (cb_setA136_Ljava_lang_String_ == null)
				cb_setA136_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA136_Ljava_lang_String_);
			return cb_setA136_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA136.
		/// </summary>
		static void n_SetA136_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a136)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a136 = JNIEnv.GetString (native_a136, JniHandleOwnership.DoNotTransfer)!;
			__this.A136 = a136;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA136/setA136.
		/// </summary>
		public virtual unsafe string A136 {
			[global::Android.Runtime.Register ("getA136", "()Ljava/lang/String;", "GetGetA136Handler")]
			get {
				const string __id = "getA136.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA136", "(Ljava/lang/String;)V", "GetSetA136_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA136.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for A137.
		/// </summary>
		static Delegate GetGetA137Handler ()
		{
			if (cb_getA137 == null)
				cb_getA137 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetA137);
			return cb_getA137;
		}

		/// <summary>
		/// Callback for Java's getA137.
		/// </summary>
		static IntPtr n_GetA137 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.A137);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A137.
		/// </summary>
		static Delegate GetSetA137_Ljava_lang_String_Handler ()
		{
			if (cb_setA137_Ljava_lang_String_ == null)
				cb_setA137_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetA137_Ljava_lang_String_);
			return cb_setA137_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setA137.
		/// </summary>
		static void n_SetA137_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a137)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a137 = JNIEnv.GetString (native_a137, JniHandleOwnership.DoNotTransfer)!;
			__this.A137 = a137;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound accessors for getA137/setA137.
		/// </summary>
		public virtual unsafe string A137 {
			[global::Android.Runtime.Register ("getA137", "()Ljava/lang/String;", "GetGetA137Handler")]
			get {
				const string __id = "getA137.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[global::Android.Runtime.Register ("setA137", "(Ljava/lang/String;)V", "GetSetA137_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA137.(Ljava/lang/String;)V";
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

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for Java's getC001, using the same lazy, static-cached delegate
		/// pattern, pointed at n_GetC001.
		/// </summary>
		static Delegate GetGetC001Handler ()
		{
			if (cb_getC001 == null)
				cb_getC001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetC001);
			return cb_getC001;
		}

		/// <summary>
		/// Callback for Java's getC001. It resolves the peer without taking ownership and returns
		/// C001's value as a new Java string.
		/// </summary>
		static IntPtr n_GetC001 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.C001);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for Java's setC001, caching a delegate to n_SetC001_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetC001_Ljava_lang_String_Handler ()
		{
			if (cb_setC001_Ljava_lang_String_ == null)
				cb_setC001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetC001_Ljava_lang_String_);
			return cb_setC001_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's setC001. native_c001 is the caller-owned Java string argument.
		/// </summary>
		static void n_SetC001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c001)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var c001 = JNIEnv.GetString (native_c001, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the C001 property, so any managed override of its setter sees the
			// value.
			__this.C001 = c001;
		}
#pragma warning restore 0169
	}
}
