/*
 * Gives .NET code read and write access to string properties of a Java object, and lets Java calls
 * reach managed overrides of those properties. When .NET code reads or writes a property, the
 * accessor finds the Java method by a key made of its name and signature, calls it through the
 * shared _members table, converts strings between the two runtimes and releases the JNI local
 * references it creates. When Java calls one of these methods on an object with a managed peer,
 * the runtime uses the connector named in the Register attribute to get a delegate for a static n_
 * callback. That callback recovers the managed instance from its handle and forwards the call to
 * the virtual property. The static cb_ fields cache those delegates, so each connector builds its
 * delegate only on the first call that finds the field null.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDD : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA006' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA006_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a006)
		{
			// Recovers the managed peer for the Java receiver. DoNotTransfer means the handle
			// still belongs to the calling Java frame, so this lookup must not release it.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a .NET string without taking ownership of
			// the incoming reference. A Java null stays null here and is passed on as it is.
			string? a006 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a006, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed subclass override see the
			// value that Java passed in.
			__this.A006 = a006;
		}
		/// <summary>
		/// The property keeps no managed state of its own. Every read and every write is a JNI call
		/// into the Java object, so values always reflect the Java side.
		/// </summary>
		public virtual unsafe string? A006 {
			// ()Ljava/lang/String; is the JNI signature for a method with no parameters that
			// returns java.lang.String. The third argument names the static connector that the
			// runtime looks up by this exact string.
			[Register ("getA006", "()Ljava/lang/String;", "GetGetA006Handler")]
			get {
				// The key is the method name, a dot, and the JNI signature. _members uses it to
				// resolve and cache the method ID, so it must match the Java declaration character
				// for character.
				const string __id = "getA006.()Ljava/lang/String;";
				try {
					// A null argument pointer matches the zero-parameter signature. The result
					// wraps a JNI local reference to the returned Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference over to GetString, which reads
					// the characters and then releases the reference, so nothing else here needs
					// cleanup.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// (Ljava/lang/String;)V means one String parameter and a void return. The connector
			// named here binds the native callback for this setter.
			[Register ("setA006", "(Ljava/lang/String;)V", "GetSetA006_Ljava_lang_String_Handler")]
			set {
				// Uses the same name-dot-signature format as the getter key, but with the setter's
				// signature, so the getter and setter resolve to two different cached method IDs.
				const string __id = "setA006.(Ljava/lang/String;)V";
				// Creates a Java string as a new local reference that this setter owns and must
				// release itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot matches the single parameter. Because stackalloc memory
					// disappears when the setter returns, the pointer must never be stored
					// anywhere.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the raw string reference so it is passed as the single object argument
					// that the setter's signature declares.
					__args [0] = new JniArgumentValue (native_value);
					// The call is synchronous, so Java has finished with the argument before the
					// finally block frees it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the reference in finally frees it even when the Java method
					// throws. Without this, each write would leave a slot used in the JNI local
					// reference table, which is limited while control stays in one native frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for getA007. The runtime finds it by the name given in the getter's Register
		/// attribute, so renaming it without updating that string breaks the binding.
		/// </summary>
		static Delegate GetGetA007Handler ()
		{
			// Builds the delegate on the first call only and stores it in a static field, which
			// keeps it reachable for as long as native code may call it. Later calls reuse that
			// stored instance.
			if (cb_getA007 == null)
				cb_getA007 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA007));
			// Returns the same cached delegate on every call after the first.
			return cb_getA007;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA007' and count(parameter)=0]"
		static IntPtr n_GetA007 (IntPtr jnienv, IntPtr native__this)
		{
			// Same borrowed-handle lookup as in the setter callbacks; the Java caller keeps
			// ownership of native__this.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and builds a new Java string from it. The local reference
			// is the Java method's return value, so it is left for the caller and not deleted
			// here.
			return global::Android.Runtime.JNIEnv.NewString (__this.A007);
		}

		/// <summary>
		/// The delegate type is built from n_SetA007_Ljava_lang_String_, so it has to fit three
		/// IntPtr parameters (environment, receiver and the string argument) and a void return.
		/// </summary>
		static Delegate GetSetA007_Ljava_lang_String_Handler ()
		{
			// The first call wraps the static callback with the runtime's JNINativeWrapper before
			// caching it, so Java calls go through that wrapper and not straight to the method.
			if (cb_setA007_Ljava_lang_String_ == null)
				cb_setA007_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA007_Ljava_lang_String_));
			// A non-null field means the delegate was already built, and the same object is
			// returned.
			return cb_setA007_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA007' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA007_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a007)
		{
			// native__this is the Java receiver, whose managed peer gets the assignment below.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows native_a007 and does not own it; the reference stays valid until the Java
			// caller's native frame ends.
			string? a007 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a007, JniHandleOwnership.DoNotTransfer);
			// If a subclass overrides A007, its setter runs here. Otherwise the base setter below
			// makes the JNI call.
			__this.A007 = a007;
		}
		/// <summary>
		/// Every access crosses into Java. Reading it twice in a row makes two JNI calls and
		/// creates two separate .NET strings.
		/// </summary>
		public virtual unsafe string? A007 {
			// The connector string must match the name of GetGetA007Handler above; the runtime
			// resolves it by name when it binds the callback.
			[Register ("getA007", "()Ljava/lang/String;", "GetGetA007Handler")]
			get {
				// Example: splitting this key at the dot gives the method name getA007 and the
				// signature ()Ljava/lang/String;.
				const string __id = "getA007.()Ljava/lang/String;";
				try {
					// Virtual dispatch runs whatever getA007 the Java object's runtime class
					// defines.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// After the conversion the local reference is gone, so __rm must not be used
					// again.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// This attribute string and GetSetA007_Ljava_lang_String_Handler must stay in step;
			// renaming one alone breaks native binding.
			[Register ("setA007", "(Ljava/lang/String;)V", "GetSetA007_Ljava_lang_String_Handler")]
			set {
				// The key encodes one String argument and a void result, matching the single
				// JniArgumentValue built below.
				const string __id = "setA007.(Ljava/lang/String;)V";
				// Trace: writing "x" creates one Java string, passes it as the only argument, then
				// deletes it in finally, so each write leaves no reference behind.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One slot, because the signature declares exactly one parameter; a method
					// with more parameters would need one slot per argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA007 with this object as receiver; the void signature means there
					// is no result to convert.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always runs, so the reference created by NewString is freed whether setA007
					// returns normally or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter connector for A008, with the same lazy caching pattern as the A007 connector.
		/// </summary>
		static Delegate GetGetA008Handler ()
		{
			// The delegate is built only while cb_getA008 is null; once assigned, the field is
			// reused and never rebuilt.
			if (cb_getA008 == null)
				cb_getA008 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA008));
			return cb_getA008;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA008' and count(parameter)=0]"
		static IntPtr n_GetA008 (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer that belongs to the Java object making the call.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference becomes the Java method's return value; deleting it here
			// would hand Java a dead reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.A008);
		}

		/// <summary>
		/// Its delegate wraps n_SetA008_Ljava_lang_String_, whose three pointer parameters fit the
		/// marshal delegate type.
		/// </summary>
		static Delegate GetSetA008_Ljava_lang_String_Handler ()
		{
			if (cb_setA008_Ljava_lang_String_ == null)
				cb_setA008_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA008_Ljava_lang_String_));
			// Returns the cached wrapper so repeated bindings share one delegate.
			return cb_setA008_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA008' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA008_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a008)
		{
			// DoNotTransfer leaves handle ownership with the JNI caller.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory, so the value stays usable after the Java
			// reference goes away.
			string? a008 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a008, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual property so overrides apply.
			__this.A008 = a008;
		}
		/// <summary>
		/// Same get/set bridge as the other properties; it has its own method IDs cached under its
		/// own keys.
		/// </summary>
		public virtual unsafe string? A008 {
			[Register ("getA008", "()Ljava/lang/String;", "GetGetA008Handler")]
			get {
				// The key must match getA008's Java name and signature, or the method lookup
				// fails.
				const string __id = "getA008.()Ljava/lang/String;";
				try {
					// Null args because getA008 takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and releases its local reference in one
					// step.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA008", "(Ljava/lang/String;)V", "GetSetA008_Ljava_lang_String_Handler")]
			set {
				// Key for the one-argument setter, distinct from the getter key.
				const string __id = "setA008.(Ljava/lang/String;)V";
				// Local reference owned by this setter until the finally block releases it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stack buffer for the single argument; it is released automatically when the
					// method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls Java synchronously, so the argument can be freed as soon as this call
					// returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the reference on both the normal and the exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter connector for A009; the runtime finds it by the name in the Register attribute.
		/// </summary>
		static Delegate GetGetA009Handler ()
		{
			// Caches the delegate; later lookups skip the creation step.
			if (cb_getA009 == null)
				cb_getA009 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA009));
			return cb_getA009;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA009' and count(parameter)=0]"
		static IntPtr n_GetA009 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver handle; the peer must already exist for the property call below.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed value back to a Java string that Java receives as the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.A009);
		}

		/// <summary>
		/// Setter connector for A009, cached in its own static field.
		/// </summary>
		static Delegate GetSetA009_Ljava_lang_String_Handler ()
		{
			if (cb_setA009_Ljava_lang_String_ == null)
				cb_setA009_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA009_Ljava_lang_String_));
			// Returns the shared delegate instance.
			return cb_setA009_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA009' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA009_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a009)
		{
			// Maps the Java receiver back to its managed wrapper.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument without taking over its reference.
			string? a009 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a009, JniHandleOwnership.DoNotTransfer);
			// The value passes through the virtual setter, so a managed override or the base JNI
			// setter handles it.
			__this.A009 = a009;
		}
		/// <summary>
		/// Has no backing field; Java holds the state.
		/// </summary>
		public virtual unsafe string? A009 {
			[Register ("getA009", "()Ljava/lang/String;", "GetGetA009Handler")]
			get {
				// Name plus signature form the cache key for the getA009 method ID.
				const string __id = "getA009.()Ljava/lang/String;";
				try {
					// Calls the Java getter and returns a wrapped local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes over and releases the local reference after copying its
					// characters.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA009", "(Ljava/lang/String;)V", "GetSetA009_Ljava_lang_String_Handler")]
			set {
				// Setter key; its signature has one String parameter and returns void.
				const string __id = "setA009.(Ljava/lang/String;)V";
				// Creates the Java copy of the value to pass as the argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA009 on this object with the single prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released here so that repeated writes do not accumulate local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A010 getter connector, cached lazily in cb_getA010.
		/// </summary>
		static Delegate GetGetA010Handler ()
		{
			if (cb_getA010 == null)
				cb_getA010 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA010));
			// Later calls return this same instance.
			return cb_getA010;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA010' and count(parameter)=0]"
		static IntPtr n_GetA010 (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle is only borrowed; DoNotTransfer keeps it from being released
			// here.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed value; ownership passes to the Java
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.A010);
		}

		/// <summary>
		/// Builds and caches the callback delegate for Java calls to setA010.
		/// </summary>
		static Delegate GetSetA010_Ljava_lang_String_Handler ()
		{
			if (cb_setA010_Ljava_lang_String_ == null)
				cb_setA010_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA010_Ljava_lang_String_));
			return cb_setA010_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA010' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA010_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a010)
		{
			// Maps the Java object back to its managed peer.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming reference into a managed string, leaving the reference with
			// the caller.
			string? a010 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a010, JniHandleOwnership.DoNotTransfer);
			// Lets a subclass override of A010 receive values written from Java.
			__this.A010 = a010;
		}
		/// <summary>
		/// Like the other properties, each access is a round trip through JNI.
		/// </summary>
		public virtual unsafe string? A010 {
			[Register ("getA010", "()Ljava/lang/String;", "GetGetA010Handler")]
			get {
				// Example: "getA010.()Ljava/lang/String;" identifies a zero-argument getter that
				// returns a String.
				const string __id = "getA010.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is consumed by this conversion and must not be used
					// afterwards.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA010", "(Ljava/lang/String;)V", "GetSetA010_Ljava_lang_String_Handler")]
			set {
				// The key for setA010 with one String argument.
				const string __id = "setA010.(Ljava/lang/String;)V";
				// Owned local reference, released in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, valid only inside this setter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Ensures cleanup even when Java throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A011 getter connector, following the same lazy caching pattern.
		/// </summary>
		static Delegate GetGetA011Handler ()
		{
			if (cb_getA011 == null)
				cb_getA011 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA011));
			// Returns the delegate created on the first call.
			return cb_getA011;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA011' and count(parameter)=0]"
		static IntPtr n_GetA011 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value returned to Java is a new string holding the managed property's current
			// value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A011);
		}

		/// <summary>
		/// Setter connector for A011.
		/// </summary>
		static Delegate GetSetA011_Ljava_lang_String_Handler ()
		{
			if (cb_setA011_Ljava_lang_String_ == null)
				cb_setA011_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA011_Ljava_lang_String_));
			return cb_setA011_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA011' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA011_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a011)
		{
			// Finds the managed instance for the calling Java object.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into managed memory.
			string? a011 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a011, JniHandleOwnership.DoNotTransfer);
			// Passes the value to the possibly overridden property setter.
			__this.A011 = a011;
		}
		public virtual unsafe string? A011 {
			[Register ("getA011", "()Ljava/lang/String;", "GetGetA011Handler")]
			get {
				const string __id = "getA011.()Ljava/lang/String;";
				try {
					// Virtual call into Java for getA011.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result and frees its reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA011", "(Ljava/lang/String;)V", "GetSetA011_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA011.(Ljava/lang/String;)V";
				// Creates the argument string; this method owns it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Synchronous call, so cleanup afterwards is safe.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always releases the argument's local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A012 getter connector, with the same caching as the others.
		/// </summary>
		static Delegate GetGetA012Handler ()
		{
			if (cb_getA012 == null)
				cb_getA012 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA012));
			return cb_getA012;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA012' and count(parameter)=0]"
		static IntPtr n_GetA012 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver; ownership stays with Java.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates the Java string that Java receives as the return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A012);
		}

		/// <summary>
		/// Setter connector for A012.
		/// </summary>
		static Delegate GetSetA012_Ljava_lang_String_Handler ()
		{
			if (cb_setA012_Ljava_lang_String_ == null)
				cb_setA012_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA012_Ljava_lang_String_));
			return cb_setA012_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA012' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA012_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a012)
		{
			// Recovers the managed peer.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the argument.
			string? a012 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a012, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so overrides apply.
			__this.A012 = a012;
		}
		public virtual unsafe string? A012 {
			[Register ("getA012", "()Ljava/lang/String;", "GetGetA012Handler")]
			get {
				const string __id = "getA012.()Ljava/lang/String;";
				try {
					// Calls getA012 with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases in one step.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA012", "(Ljava/lang/String;)V", "GetSetA012_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA012.(Ljava/lang/String;)V";
				// New local reference, freed below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA012 on this object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A013 getter connector.
		/// </summary>
		static Delegate GetGetA013Handler ()
		{
			if (cb_getA013 == null)
				cb_getA013 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA013));
			return cb_getA013;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA013' and count(parameter)=0]"
		static IntPtr n_GetA013 (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the peer without taking ownership of the handle.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result reference goes back to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A013);
		}

		/// <summary>
		/// A013 setter connector.
		/// </summary>
		static Delegate GetSetA013_Ljava_lang_String_Handler ()
		{
			if (cb_setA013_Ljava_lang_String_ == null)
				cb_setA013_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA013_Ljava_lang_String_));
			return cb_setA013_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA013' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA013_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a013)
		{
			// Managed peer lookup for the Java receiver.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the string argument.
			string? a013 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a013, JniHandleOwnership.DoNotTransfer);
			// Forwards to the property.
			__this.A013 = a013;
		}
		public virtual unsafe string? A013 {
			[Register ("getA013", "()Ljava/lang/String;", "GetGetA013Handler")]
			get {
				const string __id = "getA013.()Ljava/lang/String;";
				try {
					// Invokes getA013 through the method ID cached for its key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the string and releases the reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA013", "(Ljava/lang/String;)V", "GetSetA013_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA013.(Ljava/lang/String;)V";
				// Local reference owned here.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Runs setA013 synchronously.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument even when an exception is thrown.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A014 getter connector.
		/// </summary>
		static Delegate GetGetA014Handler ()
		{
			if (cb_getA014 == null)
				cb_getA014 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA014));
			return cb_getA014;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA014' and count(parameter)=0]"
		static IntPtr n_GetA014 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver handle.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string to the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.A014);
		}

		/// <summary>
		/// A014 setter connector.
		/// </summary>
		static Delegate GetSetA014_Ljava_lang_String_Handler ()
		{
			if (cb_setA014_Ljava_lang_String_ == null)
				cb_setA014_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA014_Ljava_lang_String_));
			return cb_setA014_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA014' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA014_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a014)
		{
			// Managed peer for the calling Java object.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the argument into managed memory.
			string? a014 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a014, JniHandleOwnership.DoNotTransfer);
			// Virtual assignment, so overrides receive it.
			__this.A014 = a014;
		}
		public virtual unsafe string? A014 {
			[Register ("getA014", "()Ljava/lang/String;", "GetGetA014Handler")]
			get {
				const string __id = "getA014.()Ljava/lang/String;";
				try {
					// Calls getA014.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and frees.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA014", "(Ljava/lang/String;)V", "GetSetA014_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA014.(Ljava/lang/String;)V";
				// Argument reference created here.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA014.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the argument reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A015 getter connector.
		/// </summary>
		static Delegate GetGetA015Handler ()
		{
			if (cb_getA015 == null)
				cb_getA015 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA015));
			return cb_getA015;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA015' and count(parameter)=0]"
		static IntPtr n_GetA015 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new string reference goes back to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A015);
		}

		/// <summary>
		/// A015 setter connector.
		/// </summary>
		static Delegate GetSetA015_Ljava_lang_String_Handler ()
		{
			if (cb_setA015_Ljava_lang_String_ == null)
				cb_setA015_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA015_Ljava_lang_String_));
			return cb_setA015_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA015' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA015_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a015)
		{
			// Peer lookup.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the argument.
			string? a015 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a015, JniHandleOwnership.DoNotTransfer);
			// Forwards to the property.
			__this.A015 = a015;
		}
		public virtual unsafe string? A015 {
			[Register ("getA015", "()Ljava/lang/String;", "GetGetA015Handler")]
			get {
				const string __id = "getA015.()Ljava/lang/String;";
				try {
					// Calls getA015.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA015", "(Ljava/lang/String;)V", "GetSetA015_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA015.(Ljava/lang/String;)V";
				// Owned argument reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA015.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always freed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A016 getter connector.
		/// </summary>
		static Delegate GetGetA016Handler ()
		{
			if (cb_getA016 == null)
				cb_getA016 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA016));
			return cb_getA016;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA016' and count(parameter)=0]"
		static IntPtr n_GetA016 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the converted value to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A016);
		}

		/// <summary>
		/// A016 setter connector.
		/// </summary>
		static Delegate GetSetA016_Ljava_lang_String_Handler ()
		{
			if (cb_setA016_Ljava_lang_String_ == null)
				cb_setA016_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA016_Ljava_lang_String_));
			return cb_setA016_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA016' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA016_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a016)
		{
			// Peer lookup.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the argument.
			string? a016 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a016, JniHandleOwnership.DoNotTransfer);
			// Forwards to the property.
			__this.A016 = a016;
		}
		public virtual unsafe string? A016 {
			[Register ("getA016", "()Ljava/lang/String;", "GetGetA016Handler")]
			get {
				const string __id = "getA016.()Ljava/lang/String;";
				try {
					// Calls getA016.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA016", "(Ljava/lang/String;)V", "GetSetA016_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA016.(Ljava/lang/String;)V";
				// Owned argument reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA016.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always freed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A017 getter connector.
		/// </summary>
		static Delegate GetGetA017Handler ()
		{
			if (cb_getA017 == null)
				cb_getA017 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA017));
			return cb_getA017;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA017' and count(parameter)=0]"
		static IntPtr n_GetA017 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the converted value to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A017);
		}

		/// <summary>
		/// A017 setter connector.
		/// </summary>
		static Delegate GetSetA017_Ljava_lang_String_Handler ()
		{
			if (cb_setA017_Ljava_lang_String_ == null)
				cb_setA017_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA017_Ljava_lang_String_));
			return cb_setA017_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA017' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA017_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a017)
		{
			// Peer lookup.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the argument.
			string? a017 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a017, JniHandleOwnership.DoNotTransfer);
			// Forwards to the property.
			__this.A017 = a017;
		}
		public virtual unsafe string? A017 {
			[Register ("getA017", "()Ljava/lang/String;", "GetGetA017Handler")]
			get {
				const string __id = "getA017.()Ljava/lang/String;";
				try {
					// Calls getA017.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts and releases.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setA017", "(Ljava/lang/String;)V", "GetSetA017_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA017.(Ljava/lang/String;)V";
				// Owned argument reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invokes setA017.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always freed.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Getter connector for A018, built on first use and cached in cb_getA018.
		/// </summary>
		static Delegate GetGetA018Handler ()
		{
			if (cb_getA018 == null)
				cb_getA018 = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetA018));
			return cb_getA018;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA018' and count(parameter)=0]"
		static IntPtr n_GetA018 (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver lookup for the A018 getter callback.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads A018 from the managed peer and returns it to Java as a new string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.A018);
		}

		/// <summary>
		/// Setter connector for A018; its delegate wraps n_SetA018_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA018_Ljava_lang_String_Handler ()
		{
			if (cb_setA018_Ljava_lang_String_ == null)
				cb_setA018_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetA018_Ljava_lang_String_));
			return cb_setA018_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='setA018' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static void n_SetA018_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a018)
		{
			// Recovers the managed peer; the handle stays owned by the Java caller.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument, which may be null, into a managed string.
			string? a018 = (string?) global::Android.Runtime.JNIEnv.GetString (native_a018, JniHandleOwnership.DoNotTransfer);
			// Assigns through the A018 property so that any override receives the value Java
			// passed.
			__this.A018 = a018;
		}

	}
}
