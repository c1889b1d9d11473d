/*
 * Exposes a set of string properties and one string-list property, A030 through A042, that read
 * and write values held by a Java object through JNI. Each property getter or setter from .NET
 * looks up a Java method by its name-plus-signature key and calls it through `_members`,
 * converting between .NET and Java strings or lists on the way. The reverse path runs through the
 * static connector methods. The runtime fetches a cached delegate from a connector, and Java calls
 * on that delegate land in an `n_` method. That method finds the .NET peer for the Java `this`
 * handle and reads or writes the matching .NET property, so a .NET subclass that overrides the
 * property answers Java callers too. The `cb_` delegate fields, not declared in this part, are
 * shared state filled lazily on the first registration request.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {

	public partial class DeviceInfoDD : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA030' and count(parameter)=0]"
		public unsafe virtual string? A030 {
			// `Register` binds this getter to Java `getA030` with JNI signature
			// `()Ljava/lang/String;`. It also names the connector `GetGetA030Handler`, which the
			// runtime uses when a .NET subclass overrides the property and Java must call back
			// into .NET.
			[Register ("getA030", "()Ljava/lang/String;", "GetGetA030Handler")]
			get {
				// The key is the Java method name, a dot, then the JNI signature. Here `()` means
				// no parameters and `Ljava/lang/String;` means a `String` return; the key must
				// match the Java method exactly or the lookup fails.
				const string __id = "getA030.()Ljava/lang/String;";
				// Passing null arguments fits a zero-parameter method. The call is virtual on the
				// Java side, so a Java subclass override of `getA030` is what runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets `GetString` copy the characters and then release the JNI
				// local reference returned by the call. A Java null comes back as a .NET null,
				// matching the nullable return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter maps to Java `setA030`, whose signature `(Ljava/lang/String;)V` takes one
			// `String` and returns void (`V`).
			[Register ("setA030", "(Ljava/lang/String;)V", "GetSetA030_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA030.(Ljava/lang/String;)V";
				// `NewString` creates a Java string and returns a JNI local reference that this
				// method owns; a null value is passed to Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument buffer on the stack avoids a heap allocation per call.
					// This `stackalloc` is why the property is marked `unsafe`.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in `finally` releases the local reference even when the Java setter
					// throws; without it, repeated sets on one thread would fill the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in A031's getter `Register` attribute. It builds the native-callable
		/// delegate once, stores it in `cb_getA031`, and returns the same instance on later
		/// requests.
		/// </summary>
		static Delegate GetGetA031Handler ()
		{
			// The null check is the only guard, so the delegate is created on the first request.
			// `Func<IntPtr, IntPtr, IntPtr>` matches the JNI shape: environment pointer, `this`
			// handle, returned object handle.
			if (cb_getA031 == null)
				cb_getA031 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA031);
			return cb_getA031;
		}

		/// <summary>
		/// Runs when Java calls `getA031` on an object whose .NET peer overrides the property,
		/// turning the JNI call into a .NET property read.
		/// </summary>
		static IntPtr n_GetA031 (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` handle belongs to the JNI caller's frame
			// and must not be released here. The `!` asserts that a peer exists for that handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading `__this.A031` dispatches virtually, so the override runs. The new local
			// reference becomes the Java method's return value, and a null string yields a null
			// handle.
			return JNIEnv.NewString (__this.A031);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A031. The cast to `Action&lt;IntPtr, IntPtr, IntPtr&gt;` reflects a
		/// void JNI method with environment, `this` and one object argument.
		/// </summary>
		static Delegate GetSetA031_Ljava_lang_String_Handler ()
		{
			if (cb_setA031_Ljava_lang_String_ == null)
				cb_setA031_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA031_Ljava_lang_String_);
			return cb_setA031_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to `setA031(String)` that reach the .NET peer.
		/// </summary>
		static void n_SetA031_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a031)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string handle is borrowed from Java's argument list, so `DoNotTransfer` copies
			// the text without releasing the handle; a Java null becomes a .NET null.
			var a031 = JNIEnv.GetString (native_a031, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs any .NET override. The base setter would
			// call back into Java `setA031`.
			__this.A031 = a031;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA031' and count(parameter)=0]"
		public unsafe virtual string? A031 {
			// Same pairing as A030: Java `getA031` bound to connector `GetGetA031Handler`, defined
			// above.
			[Register ("getA031", "()Ljava/lang/String;", "GetGetA031Handler")]
			get {
				const string __id = "getA031.()Ljava/lang/String;";
				// If Java code had stored "abc" through `setA031`, this call returns a local
				// handle to that string, and the next line turns it into the .NET string "abc".
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA031", "(Ljava/lang/String;)V", "GetSetA031_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA031.(Ljava/lang/String;)V";
				// For value "abc", a new Java string "abc" is created and its local handle is
				// passed as the single argument below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs after the Java call returns or throws, so the handle from the line
					// above never outlives this setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for `n_GetA032` in `cb_getA032`. The runtime
		/// needs a delegate that stays referenced, and the static field holds it.
		/// </summary>
		static Delegate GetGetA032Handler ()
		{
			if (cb_getA032 == null)
				cb_getA032 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA032);
			return cb_getA032;
		}

		/// <summary>
		/// JNI callback for `getA032`, reached only through the delegate returned by the connector
		/// above.
		/// </summary>
		static IntPtr n_GetA032 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to a Java copy of the .NET string.
			return JNIEnv.NewString (__this.A032);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by name from the A032 setter's `Register` attribute; the name must
		/// stay in sync with that attribute text.
		/// </summary>
		static Delegate GetSetA032_Ljava_lang_String_Handler ()
		{
			if (cb_setA032_Ljava_lang_String_ == null)
				cb_setA032_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA032_Ljava_lang_String_);
			return cb_setA032_Ljava_lang_String_;
		}

		static void n_SetA032_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a032)
		{
			// Looks up the existing .NET peer for the Java object rather than creating one, so
			// state held in the .NET subclass is the state that gets updated.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string argument to .NET without taking ownership of its
			// handle.
			var a032 = JNIEnv.GetString (native_a032, JniHandleOwnership.DoNotTransfer);
			__this.A032 = a032;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA032' and count(parameter)=0]"
		public unsafe virtual string? A032 {
			[Register ("getA032", "()Ljava/lang/String;", "GetGetA032Handler")]
			get {
				const string __id = "getA032.()Ljava/lang/String;";
				// Virtual Java call with no arguments; the result handle is owned by this method
				// until the next line releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA032", "(Ljava/lang/String;)V", "GetSetA032_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA032.(Ljava/lang/String;)V";
				// Local reference created here is released in the `finally` block below, pairing
				// one create with one delete per set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single `JniArgumentValue` slot holds the string handle, matching the one
					// parameter in `(Ljava/lang/String;)V`.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A033 getter connector: `cb_getA033` is filled on first use, and every later call returns
		/// that cached delegate.
		/// </summary>
		static Delegate GetGetA033Handler ()
		{
			if (cb_getA033 == null)
				cb_getA033 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA033);
			return cb_getA033;
		}

		static IntPtr n_GetA033 (IntPtr jnienv, IntPtr native__this)
		{
			// `GetObject` with `DoNotTransfer` maps the caller's `this` handle to its .NET peer
			// without consuming the handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A .NET override of `A033` supplies this value, which Java receives as a `String`.
			return JNIEnv.NewString (__this.A033);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A033, following the same build-once-and-cache pattern as the getter
		/// connector.
		/// </summary>
		static Delegate GetSetA033_Ljava_lang_String_Handler ()
		{
			if (cb_setA033_Ljava_lang_String_ == null)
				cb_setA033_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA033_Ljava_lang_String_);
			return cb_setA033_Ljava_lang_String_;
		}

		static void n_SetA033_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a033)
		{
			// The `!` asserts that the peer exists; callbacks arrive only for Java objects that
			// have .NET peers.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var a033 = JNIEnv.GetString (native_a033, JniHandleOwnership.DoNotTransfer);
			// Writing the property dispatches to any .NET override. The base setter forwards the
			// value to Java `setA033`.
			__this.A033 = a033;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA033' and count(parameter)=0]"
		public unsafe virtual string? A033 {
			[Register ("getA033", "()Ljava/lang/String;", "GetGetA033Handler")]
			get {
				const string __id = "getA033.()Ljava/lang/String;";
				// The key "getA033.()Ljava/lang/String;" selects the no-argument `String` getter
				// on the Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA033", "(Ljava/lang/String;)V", "GetSetA033_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA033.(Ljava/lang/String;)V";
				// Converts the .NET value into a Java string whose local handle this setter must
				// delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java `setA033` virtually with the one prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the `n_GetA034` delegate only when `cb_getA034` is still null, so repeated
		/// requests share one instance.
		/// </summary>
		static Delegate GetGetA034Handler ()
		{
			if (cb_getA034 == null)
				cb_getA034 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA034);
			return cb_getA034;
		}

		static IntPtr n_GetA034 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object that Java invoked `getA034` on.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local string reference, or a null handle when the .NET value is null.
			return JNIEnv.NewString (__this.A034);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A034 setter connector; the cached delegate lives in `cb_setA034_Ljava_lang_String_`.
		/// </summary>
		static Delegate GetSetA034_Ljava_lang_String_Handler ()
		{
			if (cb_setA034_Ljava_lang_String_ == null)
				cb_setA034_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA034_Ljava_lang_String_);
			return cb_setA034_Ljava_lang_String_;
		}

		static void n_SetA034_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a034)
		{
			// The `this` handle is borrowed from the JNI call, so ownership is not transferred.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a .NET string, with null preserved.
			var a034 = JNIEnv.GetString (native_a034, JniHandleOwnership.DoNotTransfer);
			__this.A034 = a034;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA034' and count(parameter)=0]"
		public unsafe virtual string? A034 {
			[Register ("getA034", "()Ljava/lang/String;", "GetGetA034Handler")]
			get {
				const string __id = "getA034.()Ljava/lang/String;";
				// Invokes the Java getter; the result handle is released by `GetString` on the
				// next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA034", "(Ljava/lang/String;)V", "GetSetA034_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA034.(Ljava/lang/String;)V";
				// Allocates the Java string passed to `setA034`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument handle whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for `n_GetA035` is built on first request and cached in `cb_getA035`.
		/// </summary>
		static Delegate GetGetA035Handler ()
		{
			if (cb_getA035 == null)
				cb_getA035 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA035);
			return cb_getA035;
		}

		static IntPtr n_GetA035 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the .NET peer of the Java receiver without releasing the receiver handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference built from the .NET property value.
			return JNIEnv.NewString (__this.A035);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached setter delegate for A035, creating it when absent.
		/// </summary>
		static Delegate GetSetA035_Ljava_lang_String_Handler ()
		{
			if (cb_setA035_Ljava_lang_String_ == null)
				cb_setA035_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA035_Ljava_lang_String_);
			return cb_setA035_Ljava_lang_String_;
		}

		static void n_SetA035_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a035)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed argument handle: the string is copied and the handle is left for the JNI
			// caller to release.
			var a035 = JNIEnv.GetString (native_a035, JniHandleOwnership.DoNotTransfer);
			// Runs the .NET setter, including any override.
			__this.A035 = a035;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA035' and count(parameter)=0]"
		public unsafe virtual string? A035 {
			[Register ("getA035", "()Ljava/lang/String;", "GetGetA035Handler")]
			get {
				const string __id = "getA035.()Ljava/lang/String;";
				// Virtual Java call keyed by name and signature; a Java null result maps to a .NET
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA035", "(Ljava/lang/String;)V", "GetSetA035_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA035.(Ljava/lang/String;)V";
				// Java string created from the value; a null value is passed to Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Paired cleanup for the handle created above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A036 getter connector with the same create-once caching in `cb_getA036`.
		/// </summary>
		static Delegate GetGetA036Handler ()
		{
			if (cb_getA036 == null)
				cb_getA036 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA036);
			return cb_getA036;
		}

		static IntPtr n_GetA036 (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the JNI receiver to its .NET peer.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local reference returned here is handed back to Java as the method result.
			return JNIEnv.NewString (__this.A036);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for A036; its name must match the string in the A036 setter's
		/// `Register` attribute.
		/// </summary>
		static Delegate GetSetA036_Ljava_lang_String_Handler ()
		{
			if (cb_setA036_Ljava_lang_String_ == null)
				cb_setA036_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA036_Ljava_lang_String_);
			return cb_setA036_Ljava_lang_String_;
		}

		static void n_SetA036_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a036)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming Java string without taking ownership of it.
			var a036 = JNIEnv.GetString (native_a036, JniHandleOwnership.DoNotTransfer);
			__this.A036 = a036;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA036' and count(parameter)=0]"
		public unsafe virtual string? A036 {
			[Register ("getA036", "()Ljava/lang/String;", "GetGetA036Handler")]
			get {
				const string __id = "getA036.()Ljava/lang/String;";
				// Calls Java `getA036`, whose result is converted and its local handle released on
				// the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA036", "(Ljava/lang/String;)V", "GetSetA036_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA036.(Ljava/lang/String;)V";
				// Creates the argument handle that the `finally` block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup runs even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the A037 getter delegate.
		/// </summary>
		static Delegate GetGetA037Handler ()
		{
			if (cb_getA037 == null)
				cb_getA037 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA037);
			return cb_getA037;
		}

		static IntPtr n_GetA037 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the .NET peer without transferring the handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the .NET value into a Java string for the caller.
			return JNIEnv.NewString (__this.A037);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached A037 setter delegate, creating it on the first request.
		/// </summary>
		static Delegate GetSetA037_Ljava_lang_String_Handler ()
		{
			if (cb_setA037_Ljava_lang_String_ == null)
				cb_setA037_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA037_Ljava_lang_String_);
			return cb_setA037_Ljava_lang_String_;
		}

		static void n_SetA037_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a037)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument; a Java null arrives as a .NET null.
			var a037 = JNIEnv.GetString (native_a037, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment lets a .NET override handle Java's set call.
			__this.A037 = a037;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA037' and count(parameter)=0]"
		public unsafe virtual string? A037 {
			[Register ("getA037", "()Ljava/lang/String;", "GetGetA037Handler")]
			get {
				const string __id = "getA037.()Ljava/lang/String;";
				// No arguments are needed for the getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA037", "(Ljava/lang/String;)V", "GetSetA037_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA037.(Ljava/lang/String;)V";
				// Local handle for the outgoing string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases that handle after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A038 getter connector, cached in `cb_getA038`.
		/// </summary>
		static Delegate GetGetA038Handler ()
		{
			if (cb_getA038 == null)
				cb_getA038 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA038);
			return cb_getA038;
		}

		static IntPtr n_GetA038 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer object Java is calling on.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// New local reference returned to Java.
			return JNIEnv.NewString (__this.A038);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A038 setter connector with the same lazy caching.
		/// </summary>
		static Delegate GetSetA038_Ljava_lang_String_Handler ()
		{
			if (cb_setA038_Ljava_lang_String_ == null)
				cb_setA038_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA038_Ljava_lang_String_);
			return cb_setA038_Ljava_lang_String_;
		}

		static void n_SetA038_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a038)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed Java string is copied into .NET.
			var a038 = JNIEnv.GetString (native_a038, JniHandleOwnership.DoNotTransfer);
			__this.A038 = a038;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA038' and count(parameter)=0]"
		public unsafe virtual string? A038 {
			[Register ("getA038", "()Ljava/lang/String;", "GetGetA038Handler")]
			get {
				const string __id = "getA038.()Ljava/lang/String;";
				// Calls Java `getA038` through its name-and-signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA038", "(Ljava/lang/String;)V", "GetSetA038_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA038.(Ljava/lang/String;)V";
				// Java copy of the value, owned by this setter until `finally`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A039 getter connector; the delegate is created once and cached.
		/// </summary>
		static Delegate GetGetA039Handler ()
		{
			if (cb_getA039 == null)
				cb_getA039 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA039);
			return cb_getA039;
		}

		static IntPtr n_GetA039 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver's .NET peer.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the value to Java as a new string reference.
			return JNIEnv.NewString (__this.A039);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Returns or lazily creates the A039 setter delegate.
		/// </summary>
		static Delegate GetSetA039_Ljava_lang_String_Handler ()
		{
			if (cb_setA039_Ljava_lang_String_ == null)
				cb_setA039_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA039_Ljava_lang_String_);
			return cb_setA039_Ljava_lang_String_;
		}

		static void n_SetA039_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a039)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed argument string.
			var a039 = JNIEnv.GetString (native_a039, JniHandleOwnership.DoNotTransfer);
			__this.A039 = a039;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA039' and count(parameter)=0]"
		public unsafe virtual string? A039 {
			[Register ("getA039", "()Ljava/lang/String;", "GetGetA039Handler")]
			get {
				const string __id = "getA039.()Ljava/lang/String;";
				// Virtual Java getter call for A039.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA039", "(Ljava/lang/String;)V", "GetSetA039_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA039.(Ljava/lang/String;)V";
				// Creates the outgoing Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees it regardless of the call's outcome.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A040 carries a `java.util.List` rather than a string, but uses the same connector
		/// caching.
		/// </summary>
		static Delegate GetGetA040Handler ()
		{
			if (cb_getA040 == null)
				cb_getA040 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA040);
			return cb_getA040;
		}

		static IntPtr n_GetA040 (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` turns the .NET `IList<string>` into a Java list handle returned
			// to the caller; a null list gives a null handle.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.A040);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The connector name includes `Ljava_util_List_` to match the list-typed Java setter.
		/// </summary>
		static Delegate GetSetA040_Ljava_util_List_Handler ()
		{
			if (cb_setA040_Ljava_util_List_ == null)
				cb_setA040_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA040_Ljava_util_List_);
			return cb_setA040_Ljava_util_List_;
		}

		static void n_SetA040_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a040)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `FromJniHandle` with `DoNotTransfer` wraps the caller's list without releasing its
			// handle, so the resulting `IList<string>` views the Java list.
			var a040 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a040, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped list to the .NET property, where an override may keep it.
			__this.A040 = a040;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA040' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<string>? A040 {
			// Java `getA040` takes no arguments and returns `java.util.List`; its element type is
			// not part of the JNI signature, so `string` elements are assumed.
			[Register ("getA040", "()Ljava/util/List;", "GetGetA040Handler")]
			get {
				const string __id = "getA040.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local handle and exposes the Java list as
				// `IList<string>`; a Java null gives null.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA040", "(Ljava/util/List;)V", "GetSetA040_Ljava_util_List_Handler")]
			set {
				const string __id = "setA040.(Ljava/util/List;)V";
				// Produces a Java list local handle from the .NET list.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the list handle created above.
					JNIEnv.DeleteLocalRef (native_value);
					// `GC.KeepAlive` keeps `value` reachable until after the Java call and the
					// handle cleanup, so a collection cannot finalize it while its handle may be
					// in use.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A041 returns to the string pattern: the getter delegate is cached in `cb_getA041`.
		/// </summary>
		static Delegate GetGetA041Handler ()
		{
			if (cb_getA041 == null)
				cb_getA041 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA041);
			return cb_getA041;
		}

		static IntPtr n_GetA041 (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the .NET peer for the Java receiver.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the .NET value.
			return JNIEnv.NewString (__this.A041);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A041 setter connector, created on first request.
		/// </summary>
		static Delegate GetSetA041_Ljava_lang_String_Handler ()
		{
			if (cb_setA041_Ljava_lang_String_ == null)
				cb_setA041_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA041_Ljava_lang_String_);
			return cb_setA041_Ljava_lang_String_;
		}

		static void n_SetA041_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a041)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java argument.
			var a041 = JNIEnv.GetString (native_a041, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the .NET setter or its override.
			__this.A041 = a041;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA041' and count(parameter)=0]"
		public unsafe virtual string? A041 {
			[Register ("getA041", "()Ljava/lang/String;", "GetGetA041Handler")]
			get {
				const string __id = "getA041.()Ljava/lang/String;";
				// Virtual Java getter call; the result local handle is released on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA041", "(Ljava/lang/String;)V", "GetSetA041_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA041.(Ljava/lang/String;)V";
				// Creates the argument string deleted in `finally`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Cleanup that runs on success or exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A042 getter connector; the `n_GetA042` delegate is cached in `cb_getA042`.
		/// </summary>
		static Delegate GetGetA042Handler ()
		{
			if (cb_getA042 == null)
				cb_getA042 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetA042);
			return cb_getA042;
		}

		static IntPtr n_GetA042 (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the receiver handle to its peer without consuming it.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads `A042` on the peer and returns it to Java as a new string reference.
			return JNIEnv.NewString (__this.A042);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// A042 setter connector with the same lazy caching.
		/// </summary>
		static Delegate GetSetA042_Ljava_lang_String_Handler ()
		{
			if (cb_setA042_Ljava_lang_String_ == null)
				cb_setA042_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetA042_Ljava_lang_String_);
			return cb_setA042_Ljava_lang_String_;
		}

		static void n_SetA042_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a042)
		{
			// Resolves the peer that Java's `setA042` call targets.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument; null stays null.
			var a042 = JNIEnv.GetString (native_a042, JniHandleOwnership.DoNotTransfer);
			// Stores the value through the virtual `A042` property, so any .NET override receives
			// Java's update.
			__this.A042 = a042;
		}
#pragma warning restore 0169
	}
}
