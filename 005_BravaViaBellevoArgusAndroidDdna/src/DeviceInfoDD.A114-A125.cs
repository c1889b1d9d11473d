/*
 * Connects DeviceInfoDD's string properties, plus one list-of-strings property, between Java and
 * C#, in both directions. In the C#-to-Java direction, each property getter or setter calls the
 * matching Java getter or setter through _members. It looks the method up by a key made of the
 * method name and its JNI descriptor, converts between Java and .NET values, and releases every
 * temporary local reference it creates. In the Java-to-C# direction, each Register attribute names
 * a static handler method. That handler creates and caches a delegate to an n_ callback, which
 * maps the Java receiver back to its managed object and runs the virtual property. This path lets
 * Java callers reach a managed override. A125 follows both paths with a Java List of strings
 * instead of a single string.
 */
using System;
using Android.Runtime;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	public partial class DeviceInfoDD : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a114']"
		public virtual unsafe string? A114 {
			// Binds this getter to the Java method getA114, which has descriptor
			// ()Ljava/lang/String;. It also names GetGetA114Handler as the method that supplies a
			// native callback for this getter. The name and descriptor here must stay in step with
			// the key built inside the getter.
			[global::Android.Runtime.Register ("getA114", "()Ljava/lang/String;", "GetGetA114Handler")]
			get {
				// The key is the Java method name, a dot, then the JNI descriptor; here that means
				// no parameters and a java.lang.String result. If either part does not match a
				// method on the Java class, the lookup in _members fails when the property is
				// first read.
				const string __id = "getA114.()Ljava/lang/String;";
				// Passing null means the call takes no arguments. The virtual invocation
				// dispatches to the most derived Java implementation of getA114, and __rm wraps
				// the JNI local reference it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives GetString ownership of the returned local reference, so
				// GetString both reads the text and releases the reference. Without it, each read
				// would leave one local reference alive until the native frame ends.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The descriptor (Ljava/lang/String;)V describes one String parameter and a void
			// result. GetSetA114_Ljava_lang_String_Handler is the method that supplies the
			// callback for this direction.
			[global::Android.Runtime.Register ("setA114", "(Ljava/lang/String;)V", "GetSetA114_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA114.(Ljava/lang/String;)V";
				// Creates a Java string from value and returns a local reference that this setter
				// owns and must delete itself.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The finally block below deletes the local reference even if the Java setter
				// throws, so a failed call does not leave the reference pending.
				try {
					// There is exactly one argument slot, matching the single parameter in the
					// descriptor. Stack allocation avoids a heap allocation on every assignment,
					// and it is why the property is declared unsafe.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// The void virtual call lets a Java subclass override of setA114 receive the
					// value.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the reference only after the Java call has returned, since Java
					// reads the argument during the call. For two assignments in a row, two
					// separate references are created and freed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the method that A115's getter Register attribute points to. On the first request
		/// it wraps n_GetA115 in a delegate and stores it in cb_getA115; every later request
		/// returns that same instance. Because the static field keeps the delegate reachable, the
		/// garbage collector does not reclaim it while native code can still call it.
		/// </summary>
		static Delegate GetGetA115Handler ()
		{
			// A null field means no delegate has been created yet, so the wrapper is built only
			// once per property and direction.
			if (cb_getA115 == null)
				cb_getA115 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA115);
			return cb_getA115;
		}

		/// <summary>
		/// Entry point for Java when getA115 runs on a Java object whose managed class overrides
		/// A115. jnienv is the JNI environment pointer and native__this is the Java receiver. The
		/// return value is a Java string reference.
		/// </summary>
		static nint n_GetA115 (nint jnienv, nint native__this)
		{
			// DoNotTransfer is used because the caller owns the receiver reference, so this method
			// must not release it. The null-forgiving operator assumes a managed peer exists for
			// the receiver.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading through the virtual property lets a managed override produce the value. The
			// new local reference is handed back to the JNI caller rather than deleted here.
			return global::Android.Runtime.JNIEnv.NewString (__this.A115);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate to n_SetA115_Ljava_lang_String_ in its own static field, separate
		/// from the getter's field, so each direction is created and kept alive independently.
		/// </summary>
		static Delegate GetSetA115_Ljava_lang_String_Handler ()
		{
			if (cb_setA115_Ljava_lang_String_ == null)
				cb_setA115_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA115_Ljava_lang_String_);
			return cb_setA115_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setA115 on a managed-backed object. native_a115 is the Java string
		/// argument, and the method returns nothing to Java.
		/// </summary>
		static void n_SetA115_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a115)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so DoNotTransfer copies out the
			// text without releasing the reference.
			string? a115 = global::Android.Runtime.JNIEnv.GetString (native_a115, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property sends the value to the managed override of
			// A115's setter.
			__this.A115 = a115;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a115']"
		public virtual unsafe string? A115 {
			// Binds getA115 to this getter and names GetGetA115Handler, the method above, as its
			// callback source.
			[global::Android.Runtime.Register ("getA115", "()Ljava/lang/String;", "GetGetA115Handler")]
			get {
				const string __id = "getA115.()Ljava/lang/String;";
				// As with every string getter here, the virtual call returns a local reference,
				// and GetString converts it and releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA115", "(Ljava/lang/String;)V", "GetSetA115_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA115.(Ljava/lang/String;)V";
				// For an assignment such as "abc", this creates one Java string, passes it as the
				// only argument to setA115, and then deletes it in the finally block.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for A116's getter on first request and reuses it afterwards. It
		/// follows the same caching rule as the other getter handlers.
		/// </summary>
		static Delegate GetGetA116Handler ()
		{
			if (cb_getA116 == null)
				cb_getA116 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA116);
			return cb_getA116;
		}

		/// <summary>
		/// Java-side entry for getA116. It resolves the managed peer, reads A116 through its
		/// virtual getter, and returns a new Java string reference to Java.
		/// </summary>
		static nint n_GetA116 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A116);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA116_Ljava_lang_String_Handler ()
		{
			// Each property has its own pair of cached delegates; this field holds the one for
			// setA116.
			if (cb_setA116_Ljava_lang_String_ == null)
				cb_setA116_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA116_Ljava_lang_String_);
			return cb_setA116_Ljava_lang_String_;
		}

		static void n_SetA116_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a116)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the caller-owned argument without taking ownership of it, then stores it
			// through the virtual A116 setter.
			string? a116 = global::Android.Runtime.JNIEnv.GetString (native_a116, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A116 = a116;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a116']"
		public virtual unsafe string? A116 {
			[global::Android.Runtime.Register ("getA116", "()Ljava/lang/String;", "GetGetA116Handler")]
			get {
				const string __id = "getA116.()Ljava/lang/String;";
				// Invokes getA116 by its name-and-descriptor key, which must match the Register
				// attribute above it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA116", "(Ljava/lang/String;)V", "GetSetA116_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA116.(Ljava/lang/String;)V";
				// Each assignment to A116 creates one local reference and frees it in the finally
				// block, whether setA116 returns normally or throws.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate to n_GetA117, creating it the first time this connector is
		/// asked for it.
		/// </summary>
		static Delegate GetGetA117Handler ()
		{
			if (cb_getA117 == null)
				cb_getA117 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA117);
			return cb_getA117;
		}

		static nint n_GetA117 (nint jnienv, nint native__this)
		{
			// The caller keeps ownership of the receiver reference, so no ownership is transferred
			// when looking up the managed object.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed value of A117 becomes a fresh Java string, and the JNI caller receives
			// that reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.A117);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA117_Ljava_lang_String_Handler ()
		{
			if (cb_setA117_Ljava_lang_String_ == null)
				cb_setA117_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA117_Ljava_lang_String_);
			return cb_setA117_Ljava_lang_String_;
		}

		static void n_SetA117_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a117)
		{
			// Maps the receiver back to its managed instance so the assignment below reaches any
			// managed override of A117.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a117 = global::Android.Runtime.JNIEnv.GetString (native_a117, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A117 = a117;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a117']"
		public virtual unsafe string? A117 {
			[global::Android.Runtime.Register ("getA117", "()Ljava/lang/String;", "GetGetA117Handler")]
			get {
				const string __id = "getA117.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Taking ownership of the returned reference means repeated reads of A117 do not
				// build up local references.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA117", "(Ljava/lang/String;)V", "GetSetA117_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA117.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Calls setA117 on the Java object with the single prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the other getter handlers, here for A118.
		/// </summary>
		static Delegate GetGetA118Handler ()
		{
			if (cb_getA118 == null)
				cb_getA118 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA118);
			return cb_getA118;
		}

		static nint n_GetA118 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference built from the managed A118 value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A118);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA118_Ljava_lang_String_Handler ()
		{
			if (cb_setA118_Ljava_lang_String_ == null)
				cb_setA118_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA118_Ljava_lang_String_);
			return cb_setA118_Ljava_lang_String_;
		}

		static void n_SetA118_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a118)
		{
			// Looks up the managed object for the Java receiver without taking ownership of its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a118 = global::Android.Runtime.JNIEnv.GetString (native_a118, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A118 = a118;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a118']"
		public virtual unsafe string? A118 {
			[global::Android.Runtime.Register ("getA118", "()Ljava/lang/String;", "GetGetA118Handler")]
			get {
				const string __id = "getA118.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the reference returned by getA118.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA118", "(Ljava/lang/String;)V", "GetSetA118_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA118.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference only after setA118 has finished reading it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for A119's getter on its first request and keeps it in cb_getA119
		/// for all later ones.
		/// </summary>
		static Delegate GetGetA119Handler ()
		{
			if (cb_getA119 == null)
				cb_getA119 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA119);
			return cb_getA119;
		}

		static nint n_GetA119 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The callback reads A119 through the managed virtual getter and converts the result
			// into a Java string for the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.A119);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA119_Ljava_lang_String_Handler ()
		{
			if (cb_setA119_Ljava_lang_String_ == null)
				cb_setA119_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA119_Ljava_lang_String_);
			return cb_setA119_Ljava_lang_String_;
		}

		static void n_SetA119_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a119)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a119 = global::Android.Runtime.JNIEnv.GetString (native_a119, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns the converted argument through A119's virtual setter.
			__this.A119 = a119;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a119']"
		public virtual unsafe string? A119 {
			[global::Android.Runtime.Register ("getA119", "()Ljava/lang/String;", "GetGetA119Handler")]
			get {
				const string __id = "getA119.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java value of getA119 and releases the returned local reference in the
				// same step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA119", "(Ljava/lang/String;)V", "GetSetA119_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA119.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string made for setA119, on both the normal and the
					// exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetA120 in a delegate once and returns the stored delegate on every later call.
		/// </summary>
		static Delegate GetGetA120Handler ()
		{
			if (cb_getA120 == null)
				cb_getA120 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA120);
			return cb_getA120;
		}

		static nint n_GetA120 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the caller a Java string built from the managed A120 value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A120);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA120_Ljava_lang_String_Handler ()
		{
			if (cb_setA120_Ljava_lang_String_ == null)
				cb_setA120_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA120_Ljava_lang_String_);
			return cb_setA120_Ljava_lang_String_;
		}

		static void n_SetA120_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a120)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's argument reference for A120 without releasing it.
			string? a120 = global::Android.Runtime.JNIEnv.GetString (native_a120, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A120 = a120;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a120']"
		public virtual unsafe string? A120 {
			[global::Android.Runtime.Register ("getA120", "()Ljava/lang/String;", "GetGetA120Handler")]
			get {
				const string __id = "getA120.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Uses ownership transfer so that reading A120 leaves no local reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA120", "(Ljava/lang/String;)V", "GetSetA120_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA120.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument created for setA120 once the call is over.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for A121's getter, with the same create-once and reuse caching as the handlers
		/// above.
		/// </summary>
		static Delegate GetGetA121Handler ()
		{
			if (cb_getA121 == null)
				cb_getA121 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA121);
			return cb_getA121;
		}

		static nint n_GetA121 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed A121 value to Java as a new string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.A121);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA121_Ljava_lang_String_Handler ()
		{
			if (cb_setA121_Ljava_lang_String_ == null)
				cb_setA121_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA121_Ljava_lang_String_);
			return cb_setA121_Ljava_lang_String_;
		}

		static void n_SetA121_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a121)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a121 = global::Android.Runtime.JNIEnv.GetString (native_a121, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Stores the incoming Java value through A121's virtual setter.
			__this.A121 = a121;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a121']"
		public virtual unsafe string? A121 {
			[global::Android.Runtime.Register ("getA121", "()Ljava/lang/String;", "GetGetA121Handler")]
			get {
				const string __id = "getA121.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result of getA121 and frees its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA121", "(Ljava/lang/String;)V", "GetSetA121_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA121.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference made for setA121.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for A122's getter the first time it is requested.
		/// </summary>
		static Delegate GetGetA122Handler ()
		{
			if (cb_getA122 == null)
				cb_getA122 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA122);
			return cb_getA122;
		}

		static nint n_GetA122 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java caller receives a new string reference holding the value of A122.
			return global::Android.Runtime.JNIEnv.NewString (__this.A122);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA122_Ljava_lang_String_Handler ()
		{
			if (cb_setA122_Ljava_lang_String_ == null)
				cb_setA122_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA122_Ljava_lang_String_);
			return cb_setA122_Ljava_lang_String_;
		}

		static void n_SetA122_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a122)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a122 = global::Android.Runtime.JNIEnv.GetString (native_a122, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns the converted value through the managed A122 setter.
			__this.A122 = a122;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a122']"
		public virtual unsafe string? A122 {
			[global::Android.Runtime.Register ("getA122", "()Ljava/lang/String;", "GetGetA122Handler")]
			get {
				const string __id = "getA122.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the reference returned by getA122.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA122", "(Ljava/lang/String;)V", "GetSetA122_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA122.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference after setA122 returns or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for A123's getter, which creates its delegate once and then reuses it.
		/// </summary>
		static Delegate GetGetA123Handler ()
		{
			if (cb_getA123 == null)
				cb_getA123 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA123);
			return cb_getA123;
		}

		static nint n_GetA123 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Produces a fresh Java string from the managed A123 value for the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.A123);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA123_Ljava_lang_String_Handler ()
		{
			if (cb_setA123_Ljava_lang_String_ == null)
				cb_setA123_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA123_Ljava_lang_String_);
			return cb_setA123_Ljava_lang_String_;
		}

		static void n_SetA123_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a123)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a123 = global::Android.Runtime.JNIEnv.GetString (native_a123, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Routes the value coming from Java into A123's virtual setter.
			__this.A123 = a123;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a123']"
		public virtual unsafe string? A123 {
			[global::Android.Runtime.Register ("getA123", "()Ljava/lang/String;", "GetGetA123Handler")]
			get {
				const string __id = "getA123.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads getA123 and releases the returned local reference in the same step.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA123", "(Ljava/lang/String;)V", "GetSetA123_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA123.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string for setA123.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for A124's getter in the same way as the other getter handlers.
		/// </summary>
		static Delegate GetGetA124Handler ()
		{
			if (cb_getA124 == null)
				cb_getA124 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA124);
			return cb_getA124;
		}

		static nint n_GetA124 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed A124 value to Java as a new string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.A124);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetA124_Ljava_lang_String_Handler ()
		{
			if (cb_setA124_Ljava_lang_String_ == null)
				cb_setA124_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA124_Ljava_lang_String_);
			return cb_setA124_Ljava_lang_String_;
		}

		static void n_SetA124_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a124)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a124 = global::Android.Runtime.JNIEnv.GetString (native_a124, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Stores the converted argument through A124's virtual setter.
			__this.A124 = a124;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a124']"
		public virtual unsafe string? A124 {
			[global::Android.Runtime.Register ("getA124", "()Ljava/lang/String;", "GetGetA124Handler")]
			get {
				const string __id = "getA124.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and releases the reference returned by getA124.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA124", "(Ljava/lang/String;)V", "GetSetA124_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA124.(Ljava/lang/String;)V";
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference for setA124 once the call completes.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for A125's getter. It reuses the same delegate shape as the string getters
		/// because a Java List is also passed as an object reference.
		/// </summary>
		static Delegate GetGetA125Handler ()
		{
			if (cb_getA125 == null)
				cb_getA125 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA125);
			return cb_getA125;
		}

		static nint n_GetA125 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string callbacks, this one turns the managed IList<string> into a Java
			// list via JavaList<string>, and returns that local reference to the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.A125);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler name carries the Ljava_util_List_ suffix instead of the string suffix, and
		/// it must match the Register attribute on A125's setter.
		/// </summary>
		static Delegate GetSetA125_Ljava_util_List_Handler ()
		{
			if (cb_setA125_Ljava_util_List_ == null)
				cb_setA125_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA125_Ljava_util_List_);
			return cb_setA125_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for setA125, where native_a125 is a reference to a Java List.
		/// </summary>
		static void n_SetA125_Ljava_util_List_ (nint jnienv, nint native__this, nint native_a125)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller-owned list reference as an IList<string> without taking ownership
			// of it, so the caller's reference stays valid.
			global::System.Collections.Generic.IList<string>? a125 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a125, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A125 = a125;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/field[@name='a125']"
		public virtual unsafe global::System.Collections.Generic.IList<string>? A125 {
			// The descriptor ()Ljava/util/List; says getA125 returns a java.util.List. Element
			// types do not appear in JNI descriptors, so string is the element type on the managed
			// side only.
			[global::Android.Runtime.Register ("getA125", "()Ljava/util/List;", "GetGetA125Handler")]
			get {
				const string __id = "getA125.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference and wraps it as an
				// IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA125", "(Ljava/util/List;)V", "GetSetA125_Ljava_util_List_Handler")]
			set {
				const string __id = "setA125.(Ljava/util/List;)V";
				// Converts the managed list into a Java list and returns a local reference that
				// this setter must delete itself.
				var native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until after the Java call and the reference deletion
					// have finished, so the garbage collector cannot collect it while setA125 is
					// still using its Java form.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for A126's getter, which returns a Java string.
		/// </summary>
		static Delegate GetGetA126Handler ()
		{
			if (cb_getA126 == null)
				cb_getA126 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA126);
			return cb_getA126;
		}

		/// <summary>
		/// Entered from Java for getA126 on a managed-backed object. It reads A126 through the
		/// managed virtual getter.
		/// </summary>
		static nint n_GetA126 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local Java string built from the managed A126 value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A126);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the setA126 callback in cb_setA126_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA126_Ljava_lang_String_Handler ()
		{
			if (cb_setA126_Ljava_lang_String_ == null)
				cb_setA126_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA126_Ljava_lang_String_);
			return cb_setA126_Ljava_lang_String_;
		}

		static void n_SetA126_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a126)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller-owned string argument without releasing it, then assigns it through
			// the virtual A126 setter.
			string? a126 = global::Android.Runtime.JNIEnv.GetString (native_a126, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A126 = a126;
		}
#pragma warning restore 0169
	}
}
