/*
 * Exposes string getter and setter pairs of a Java class to .NET as virtual properties, and lets
 * Java calls reach .NET overrides of them. A managed read or write goes through the shared
 * _members table to the matching Java method, and the string is converted across JNI in each
 * direction. The reverse path starts at the Register attribute on each accessor. That attribute
 * names a static connector, which builds a delegate on first use and caches it in a static field.
 * The delegate runs an n_ method that finds the managed object and forwards the call to the
 * property.
 */
#pragma warning disable 1591

using System;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDD : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA078' and count(parameter)=0]"
		public virtual unsafe string A078 {
			// The three arguments are the Java method name, its JNI signature (no parameters,
			// returns java.lang.String) and the name of the static connector that supplies the
			// callback when a managed subclass overrides this getter. The connector string must
			// match that method's name exactly, because it is looked up by name rather than
			// through a compile-time reference.
			[global::Android.Runtime.Register ("getA078", "()Ljava/lang/String;", "GetGetA078Handler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. _members
				// resolves the Java method from it, so a mismatch with the Java class shows up
				// when the property is used, not at build time.
				const string __id = "getA078.()Ljava/lang/String;";
				try {
					// Passing null for the argument pointer fits the empty parameter list. The
					// virtual call dispatches to the Java object's own getA078, including any
					// Java-side override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetString, which
					// builds a .NET string from the Java one and releases the reference, so
					// repeated reads don't pile up local references. A null Java result comes back
					// as null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The signature (Ljava/lang/String;)V means one String parameter and no return value.
			// The connector named here builds the callback used when Java calls setA078 on an
			// instance whose .NET class overrides this setter.
			[global::Android.Runtime.Register ("setA078", "(Ljava/lang/String;)V", "GetSetA078_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA078.(Ljava/lang/String;)V";
				// NewString makes a Java String from value as a local reference owned by this
				// setter. A null value gives a zero handle, which Java receives as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot is enough for the single String argument. stackalloc avoids a
					// heap allocation, and it is why the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					// The argument slot holds only the raw handle, so native_value must stay valid
					// until this call returns. That is why it is deleted afterwards and not
					// before.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java setter
					// throws. Without it, each write would leave one more entry in the thread's
					// JNI local reference table until the native frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the getA079 Register attribute. It returns the delegate that Java
		/// invokes when a managed subclass overrides the A079 getter. The static field means the
		/// delegate is wrapped once and then reused, and holding it there also keeps the delegate
		/// reachable while native code points at it.
		/// </summary>
		static global::System.Delegate GetGetA079Handler ()
		{
			// The cast to _JniMarshal_PP_L gives the delegate the shape of n_GetA079: two handles
			// in, one handle out. CreateDelegate wraps it so that a managed exception is raised to
			// Java instead of unwinding through native frames.
			if (cb_getA079 == null)
				cb_getA079 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA079);
			return cb_getA079;
		}

		/// <summary>
		/// Runs when Java calls getA079 on an object backed by a managed override. jnienv is the
		/// calling thread's JNI environment and native__this is the Java instance.
		/// </summary>
		static nint n_GetA079 (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI call frame, so GetObject only
			// looks up the existing managed peer and must not delete the handle. The
			// null-forgiving mark assumes a peer exists for any instance Java dispatches here.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading A079 uses virtual dispatch, so the subclass override supplies the value.
			// NewString returns a fresh local reference that becomes the Java method's return
			// value, and a null string returns a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.NewString (__this.A079);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector named by the setA079 Register attribute. Like the getter connector, it
		/// wraps once and keeps the delegate in its own static field.
		/// </summary>
		static global::System.Delegate GetSetA079_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V matches n_SetA079_Ljava_lang_String_: environment, instance and
			// one string handle in, nothing returned.
			if (cb_setA079_Ljava_lang_String_ == null)
				cb_setA079_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA079_Ljava_lang_String_);
			return cb_setA079_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's setA079 when the instance's managed type overrides the setter.
		/// native_a079 is the Java string argument and may be zero.
		/// </summary>
		static void n_SetA079_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a079)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the caller's frame, hence DoNotTransfer. GetString
			// reads the text but leaves the handle for JNI to release when the call returns, and a
			// zero handle gives null.
			var a079 = global::Android.Runtime.JNIEnv.GetString (native_a079, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigning through the property rather than a field hands the value to the managed
			// override, so the override sees every value Java sets.
			__this.A079 = a079;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA079' and count(parameter)=0]"
		public virtual unsafe string A079 {
			// For A079, the connector named here is GetGetA079Handler, defined above. Renaming
			// either side without the other breaks Java-to-.NET dispatch for overrides.
			[global::Android.Runtime.Register ("getA079", "()Ljava/lang/String;", "GetGetA079Handler")]
			get {
				const string __id = "getA079.()Ljava/lang/String;";
				try {
					// InvokeVirtualObjectMethod returns a JniObjectReference. Only its Handle is
					// used, and ownership of that handle passes to GetString on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for A079. The third argument names
			// GetSetA079_Ljava_lang_String_Handler, whose suffix spells out the Java parameter
			// type.
			[global::Android.Runtime.Register ("setA079", "(Ljava/lang/String;)V", "GetSetA079_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA079.(Ljava/lang/String;)V";
				// The string is converted before the try, so the finally only runs once a handle
				// exists. If NewString itself throws, there is nothing to delete.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					// This call returns only after the Java setter finishes, so the Java String
					// has been used before the finally deletes the local handle.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the A079 connector, keyed on cb_getA080. Every call after the first
		/// returns the identical delegate instance.
		/// </summary>
		static global::System.Delegate GetGetA080Handler ()
		{
			if (cb_getA080 == null)
				cb_getA080 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA080);
			return cb_getA080;
		}

		/// <summary>
		/// Reverse of the A080 getter: Java supplies raw handles, and this method must return a JNI
		/// reference, never a managed string.
		/// </summary>
		static nint n_GetA080 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed value, override included, is turned into a Java local reference here.
			// The reference is not deleted, because the caller receives it as the result.
			return global::Android.Runtime.JNIEnv.NewString (__this.A080);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setA080. Its name must equal the third argument of the setA080 Register
		/// attribute.
		/// </summary>
		static global::System.Delegate GetSetA080_Ljava_lang_String_Handler ()
		{
			if (cb_setA080_Ljava_lang_String_ == null)
				cb_setA080_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA080_Ljava_lang_String_);
			return cb_setA080_Ljava_lang_String_;
		}

		static void n_SetA080_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a080)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetString uses DoNotTransfer because native_a080 was handed in by Java and stays
			// under the JNI frame's control.
			var a080 = global::Android.Runtime.JNIEnv.GetString (native_a080, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards the converted value to the virtual A080 setter.
			__this.A080 = a080;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA080' and count(parameter)=0]"
		public virtual unsafe string A080 {
			// Registers getA080 with the same signature as the other getters. Only the method name
			// and the connector name change from one property to the next.
			[global::Android.Runtime.Register ("getA080", "()Ljava/lang/String;", "GetGetA080Handler")]
			get {
				// The id is distinct for each property. If a block is copied for a new property
				// and this id is left unchanged, the new property silently reads through the old
				// Java method.
				const string __id = "getA080.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA080", "(Ljava/lang/String;)V", "GetSetA080_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA080.(Ljava/lang/String;)V";
				// Example: for value "abc", native_value is a new handle to a Java String "abc".
				// __args[0] carries that handle into setA080, and the finally below deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the one local reference this setter created. The JNI table returns
					// to its size before the write.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the callback for Java's getA081. The first call stores it in cb_getA081, and
		/// later calls skip CreateDelegate.
		/// </summary>
		static global::System.Delegate GetGetA081Handler ()
		{
			if (cb_getA081 == null)
				cb_getA081 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA081);
			return cb_getA081;
		}

		static nint n_GetA081 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java's caller receives whatever the managed A081 property yields, including the
			// value from a subclass override.
			return global::Android.Runtime.JNIEnv.NewString (__this.A081);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA081_Ljava_lang_String_Handler ()
		{
			if (cb_setA081_Ljava_lang_String_ == null)
				cb_setA081_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA081_Ljava_lang_String_);
			return cb_setA081_Ljava_lang_String_;
		}

		static void n_SetA081_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a081)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a081 = global::Android.Runtime.JNIEnv.GetString (native_a081, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A081 = a081;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA081' and count(parameter)=0]"
		public virtual unsafe string A081 {
			[global::Android.Runtime.Register ("getA081", "()Ljava/lang/String;", "GetGetA081Handler")]
			get {
				// Each getter id pairs with the JNI signature in the Register attribute above it,
				// and the two must describe the same Java method.
				const string __id = "getA081.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA081", "(Ljava/lang/String;)V", "GetSetA081_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA081.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Java holds on to the String object, not this local handle, so deleting the
					// handle after the call doesn't take the value away from setA081.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA082Handler ()
		{
			if (cb_getA082 == null)
				cb_getA082 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA082);
			return cb_getA082;
		}

		/// <summary>
		/// Java-to-.NET getter path for A082. It runs on the thread Java called from, using that
		/// thread's jnienv.
		/// </summary>
		static nint n_GetA082 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A082);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA082_Ljava_lang_String_Handler ()
		{
			if (cb_setA082_Ljava_lang_String_ == null)
				cb_setA082_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA082_Ljava_lang_String_);
			return cb_setA082_Ljava_lang_String_;
		}

		static void n_SetA082_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a082)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, native_a082 is zero and a082 is null, so an override of the
			// A082 setter must accept null.
			var a082 = global::Android.Runtime.JNIEnv.GetString (native_a082, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A082 = a082;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA082' and count(parameter)=0]"
		public virtual unsafe string A082 {
			[global::Android.Runtime.Register ("getA082", "()Ljava/lang/String;", "GetGetA082Handler")]
			get {
				const string __id = "getA082.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Example: if Java's getA082 returns a String "x", __rm.Handle refers to it,
					// GetString yields the .NET string "x", and the local reference is released on
					// the way out.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA082", "(Ljava/lang/String;)V", "GetSetA082_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA082.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getA083, cached in cb_getA083 after the first request.
		/// </summary>
		static global::System.Delegate GetGetA083Handler ()
		{
			if (cb_getA083 == null)
				cb_getA083 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA083);
			return cb_getA083;
		}

		static nint n_GetA083 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A083);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA083_Ljava_lang_String_Handler ()
		{
			if (cb_setA083_Ljava_lang_String_ == null)
				cb_setA083_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA083_Ljava_lang_String_);
			return cb_setA083_Ljava_lang_String_;
		}

		static void n_SetA083_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a083)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a083 = global::Android.Runtime.JNIEnv.GetString (native_a083, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The assignment runs the virtual A083 setter, so a managed override sees every value
			// Java sets.
			__this.A083 = a083;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA083' and count(parameter)=0]"
		public virtual unsafe string A083 {
			[global::Android.Runtime.Register ("getA083", "()Ljava/lang/String;", "GetGetA083Handler")]
			get {
				const string __id = "getA083.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA083", "(Ljava/lang/String;)V", "GetSetA083_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA083.(Ljava/lang/String;)V";
				// NewString allocates a Java String for each write. Setting A083 in a loop creates
				// one Java String and one local handle per iteration, and the finally frees each
				// handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA084Handler ()
		{
			if (cb_getA084 == null)
				cb_getA084 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA084);
			return cb_getA084;
		}

		static nint n_GetA084 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The returned handle is a new local reference. It is not deleted here, because it
			// must survive as the return value handed back to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A084);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA084_Ljava_lang_String_Handler ()
		{
			if (cb_setA084_Ljava_lang_String_ == null)
				cb_setA084_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA084_Ljava_lang_String_);
			return cb_setA084_Ljava_lang_String_;
		}

		static void n_SetA084_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a084)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a084 = global::Android.Runtime.JNIEnv.GetString (native_a084, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A084 = a084;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA084' and count(parameter)=0]"
		public virtual unsafe string A084 {
			// Binds the getter to getA084 with signature ()Ljava/lang/String; and names
			// GetGetA084Handler as its connector.
			[global::Android.Runtime.Register ("getA084", "()Ljava/lang/String;", "GetGetA084Handler")]
			get {
				const string __id = "getA084.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA084", "(Ljava/lang/String;)V", "GetSetA084_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA084.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					// Passing __args instead of null supplies exactly one argument, matching the
					// single parameter in the setA084 signature.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA085Handler ()
		{
			if (cb_getA085 == null)
				cb_getA085 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA085);
			return cb_getA085;
		}

		static nint n_GetA085 (nint jnienv, nint native__this)
		{
			// GetObject with DoNotTransfer resolves native__this to the existing DeviceInfoDD peer
			// without taking ownership of the handle.
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A085);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA085_Ljava_lang_String_Handler ()
		{
			if (cb_setA085_Ljava_lang_String_ == null)
				cb_setA085_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA085_Ljava_lang_String_);
			return cb_setA085_Ljava_lang_String_;
		}

		static void n_SetA085_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a085)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The A085 setter callback receives the Java string unconverted, and this line is
			// where it becomes a .NET string.
			var a085 = global::Android.Runtime.JNIEnv.GetString (native_a085, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A085 = a085;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA085' and count(parameter)=0]"
		public virtual unsafe string A085 {
			[global::Android.Runtime.Register ("getA085", "()Ljava/lang/String;", "GetGetA085Handler")]
			get {
				const string __id = "getA085.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// This getter uses TransferLocalRef, while n_SetA085_Ljava_lang_String_ uses
					// DoNotTransfer. This handle was created by the call above and belongs to the
					// getter; that one belongs to the JNI frame.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA085", "(Ljava/lang/String;)V", "GetSetA085_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA085.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA086Handler ()
		{
			// The cast selects the two-handle, handle-returning delegate type that matches
			// n_GetA086.
			if (cb_getA086 == null)
				cb_getA086 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA086);
			return cb_getA086;
		}

		static nint n_GetA086 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A086);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA086_Ljava_lang_String_Handler ()
		{
			// Setter connector for A086. It returns the same cached delegate on every call after
			// the first.
			if (cb_setA086_Ljava_lang_String_ == null)
				cb_setA086_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA086_Ljava_lang_String_);
			return cb_setA086_Ljava_lang_String_;
		}

		static void n_SetA086_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a086)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a086 = global::Android.Runtime.JNIEnv.GetString (native_a086, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A086 = a086;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA086' and count(parameter)=0]"
		public virtual unsafe string A086 {
			[global::Android.Runtime.Register ("getA086", "()Ljava/lang/String;", "GetGetA086Handler")]
			get {
				const string __id = "getA086.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA086", "(Ljava/lang/String;)V", "GetSetA086_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA086.(Ljava/lang/String;)V";
				// A null A086 value becomes a zero handle here, which Java's setA086 sees as null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA087Handler ()
		{
			if (cb_getA087 == null)
				cb_getA087 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA087);
			return cb_getA087;
		}

		static nint n_GetA087 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// There is no exception handling here. The wrapper built by CreateDelegate, not this
			// method, turns a managed exception from the A087 getter into a Java exception.
			return global::Android.Runtime.JNIEnv.NewString (__this.A087);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA087_Ljava_lang_String_Handler ()
		{
			if (cb_setA087_Ljava_lang_String_ == null)
				cb_setA087_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA087_Ljava_lang_String_);
			return cb_setA087_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a087 is the single String parameter of setA087, as declared by
		/// (Ljava/lang/String;)V.
		/// </summary>
		static void n_SetA087_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a087)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a087 = global::Android.Runtime.JNIEnv.GetString (native_a087, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A087 = a087;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA087' and count(parameter)=0]"
		public virtual unsafe string A087 {
			[global::Android.Runtime.Register ("getA087", "()Ljava/lang/String;", "GetGetA087Handler")]
			get {
				const string __id = "getA087.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA087", "(Ljava/lang/String;)V", "GetSetA087_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA087.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs on both the normal and the exception path, so a failing setA087 still
					// frees its argument handle.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA088Handler ()
		{
			if (cb_getA088 == null)
				cb_getA088 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA088);
			return cb_getA088;
		}

		static nint n_GetA088 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Each Java call converts the current A088 value afresh with NewString, and nothing is
			// kept between calls.
			return global::Android.Runtime.JNIEnv.NewString (__this.A088);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA088_Ljava_lang_String_Handler ()
		{
			if (cb_setA088_Ljava_lang_String_ == null)
				cb_setA088_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA088_Ljava_lang_String_);
			return cb_setA088_Ljava_lang_String_;
		}

		static void n_SetA088_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a088)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var a088 = global::Android.Runtime.JNIEnv.GetString (native_a088, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A088 = a088;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA088' and count(parameter)=0]"
		public virtual unsafe string A088 {
			[global::Android.Runtime.Register ("getA088", "()Ljava/lang/String;", "GetGetA088Handler")]
			get {
				const string __id = "getA088.()Ljava/lang/String;";
				try {
					// Each read calls Java, and the getter keeps no managed copy, so two reads of
					// A088 can differ if the Java-side value changes between them.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA088", "(Ljava/lang/String;)V", "GetSetA088_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA088.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static global::System.Delegate GetGetA089Handler ()
		{
			// Builds the getA089 callback only when cb_getA089 is still empty.
			if (cb_getA089 == null)
				cb_getA089 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA089);
			return cb_getA089;
		}

		static nint n_GetA089 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A089);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA089_Ljava_lang_String_Handler ()
		{
			if (cb_setA089_Ljava_lang_String_ == null)
				cb_setA089_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA089_Ljava_lang_String_);
			return cb_setA089_Ljava_lang_String_;
		}

		static void n_SetA089_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a089)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java argument of setA089 as a .NET string, leaving its handle to the JNI
			// frame.
			var a089 = global::Android.Runtime.JNIEnv.GetString (native_a089, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A089 = a089;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA089' and count(parameter)=0]"
		public virtual unsafe string A089 {
			[global::Android.Runtime.Register ("getA089", "()Ljava/lang/String;", "GetGetA089Handler")]
			get {
				const string __id = "getA089.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA089", "(Ljava/lang/String;)V", "GetSetA089_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA089.(Ljava/lang/String;)V";
				// The same convert, call, delete sequence as the other setters: the handle exists
				// only for the duration of the setA089 call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getA090 callback. It follows the same cache-then-return steps as the
		/// earlier getters.
		/// </summary>
		static global::System.Delegate GetGetA090Handler ()
		{
			if (cb_getA090 == null)
				cb_getA090 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA090);
			return cb_getA090;
		}

		static nint n_GetA090 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed A090 string into a new Java local reference for the caller; a
			// null string becomes a zero handle.
			return global::Android.Runtime.JNIEnv.NewString (__this.A090);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static global::System.Delegate GetSetA090_Ljava_lang_String_Handler ()
		{
			// Wraps n_SetA090_Ljava_lang_String_ as a _JniMarshal_PPL_V delegate the first time
			// and stores it in cb_setA090_Ljava_lang_String_.
			if (cb_setA090_Ljava_lang_String_ == null)
				cb_setA090_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA090_Ljava_lang_String_);
			return cb_setA090_Ljava_lang_String_;
		}

		static void n_SetA090_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a090)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is read into a .NET string without taking its handle, which JNI
			// releases after this method returns.
			var a090 = global::Android.Runtime.JNIEnv.GetString (native_a090, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual A090 setter, so a subclass override receives the value Java
			// passed.
			__this.A090 = a090;
		}
#pragma warning restore 0169
	}
}

#pragma warning restore 1591
