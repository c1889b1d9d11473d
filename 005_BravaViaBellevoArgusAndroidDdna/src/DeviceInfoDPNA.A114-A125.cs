/*
 * Exposes string properties A114 through A125 of a Java object to managed code, and lets Java call
 * back into managed overrides of them. Each managed getter or setter invokes the matching Java
 * method through _members, using a constant key built from the Java method name and its JNI
 * signature, and converts between .NET strings and Java string references. In the other direction,
 * each Register attribute names a static handler method. That method builds a delegate over an n_
 * function once and caches it. The n_ function finds the managed instance for the raw Java handle
 * and reads or writes the same property. The handlers for A126 follow the same pattern.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591


namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDPNA : global::Java.Lang.Object {
		/// <summary>
		/// A115 maps to the Java pair getA115 and setA115. The attribute's three strings are the
		/// Java method name, its JNI signature, and the name of the static method that supplies the
		/// callback delegate. The runtime uses that delegate when a managed type derives from this
		/// class and overrides the property.
		/// </summary>
		[global::Android.Runtime.Register ("getA115", "()Ljava/lang/String;", "GetGetA115Handler")]
		public unsafe virtual global::System.String? A115 {
			get {
				// The key is the Java method name, a dot, and the JNI signature.
				// "()Ljava/lang/String;" reads as no parameters and a java.lang.String result. It
				// must match the Java declaration exactly, or the method cannot be resolved.
				const string __id = "getA115.()Ljava/lang/String;";

				// Passing null for the argument pointer matches the empty parameter list. The
				// result wraps a JNI local reference to the returned Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetString, which converts it to a
				// .NET string and releases it, so no DeleteLocalRef is needed here. A null Java
				// result comes back as null, which is why the return type is nullable.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own Register entry because Java sees setA115 as a separate
			// method. Its signature "(Ljava/lang/String;)V" means one String parameter and a void
			// result, shown by the trailing V.
			[global::Android.Runtime.Register ("setA115", "(Ljava/lang/String;)V", "GetSetA115_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA115.(Ljava/lang/String;)V";
				// NewString creates a new Java string as a local reference owned by this method.
				// It must be released here, because JNI local references are a limited resource.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One JniArgumentValue slot on the stack matches the single String parameter
					// in the signature. Using stackalloc is why the property is declared unsafe.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The JNI call is synchronous, so setA115 has finished with the argument
					// before the finally block deletes it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This runs even if the Java call throws, so the reference from NewString is
					// released on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The runtime calls this when it registers the getA115 callback. The first call builds the
		/// delegate and stores it in cb_getA115, and later calls return that same instance.
		/// </summary>
		static Delegate GetGetA115Handler ()
		{
			// The cast to _JniMarshal_PP_L fixes the native shape: two pointer arguments (the JNI
			// environment and this) and a reference result. CreateDelegate wraps n_GetA115 so that
			// the runtime, not native frames, deals with managed exceptions.
			if (cb_getA115 == null)
				cb_getA115 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA115);

			// Keeping the delegate in a static field holds it alive while native code keeps a
			// function pointer to it; a collected delegate would leave that pointer dangling.
			return cb_getA115;
		}

		/// <summary>
		/// Java reaches this entry point when getA115 is invoked on an object whose managed type
		/// overrides A115. It returns a new local reference to the Java caller.
		/// </summary>
		static nint n_GetA115 (nint jnienv, nint native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame.
			// GetObject only looks up or creates the managed instance and must not delete the
			// handle.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading A115 here dispatches virtually, so a managed override supplies the value,
			// and NewString turns it back into a Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.A115);
		}

		/// <summary>
		/// This works like GetGetA115Handler, but caches the setter's delegate in
		/// cb_setA115_Ljava_lang_String_. The suffix spells the parameter type "Ljava/lang/String;"
		/// as an identifier.
		/// </summary>
		static Delegate GetSetA115_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V describes the native shape: environment pointer, this pointer, one
			// object reference argument, and a void result.
			if (cb_setA115_Ljava_lang_String_ == null)
				cb_setA115_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA115_Ljava_lang_String_);

			return cb_setA115_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a115 is the Java string argument, and the JNI caller still owns it.
		/// </summary>
		static void n_SetA115_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a115)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_a115 alive for the caller. The ! only silences
			// nullability warnings; a null Java argument still arrives as null.
			var value = global::Android.Runtime.JNIEnv.GetString (native_a115, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual setter delivers the value to any managed override.
			__this.A115 = value;
		}

		/// <summary>
		/// getA116 and setA116 follow the A115 pattern, with java.lang.String in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("getA116", "()Ljava/lang/String;", "GetGetA116Handler")]
		public unsafe virtual global::System.String? A116 {
			get {
				const string __id = "getA116.()Ljava/lang/String;";

				// The getA116 key selects the Java method, and the call runs it on the Java object
				// paired with this instance.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA116", "(Ljava/lang/String;)V", "GetSetA116_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA116.(Ljava/lang/String;)V";
				// Here the local reference lifecycle is create, pass in slot 0, invoke setA116,
				// then delete in finally.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA116Handler ()
		{
			if (cb_getA116 == null)
				cb_getA116 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA116);

			return cb_getA116;
		}

		/// <summary>
		/// Java enters here for getA116 overrides. Native code receives the handle from NewString
		/// as the method's return value.
		/// </summary>
		static nint n_GetA116 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A116);
		}

		static Delegate GetSetA116_Ljava_lang_String_Handler ()
		{
			if (cb_setA116_Ljava_lang_String_ == null)
				cb_setA116_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA116_Ljava_lang_String_);

			return cb_setA116_Ljava_lang_String_;
		}

		static void n_SetA116_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a116)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a116, JniHandleOwnership.DoNotTransfer)!;
			__this.A116 = value;
		}

		/// <summary>
		/// For a call such as A117 = "x", NewString makes a Java string, its reference goes into
		/// slot 0, setA117 runs, and the finally block deletes the reference. If Java stores the
		/// string, its own reference keeps the string alive.
		/// </summary>
		[global::Android.Runtime.Register ("getA117", "()Ljava/lang/String;", "GetGetA117Handler")]
		public unsafe virtual global::System.String? A117 {
			get {
				const string __id = "getA117.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA117", "(Ljava/lang/String;)V", "GetSetA117_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA117.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA117Handler ()
		{
			if (cb_getA117 == null)
				cb_getA117 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA117);

			return cb_getA117;
		}

		/// <summary>
		/// The handle returned to Java is a fresh local reference, and JNI frees it when this
		/// native method returns.
		/// </summary>
		static nint n_GetA117 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A117);
		}

		static Delegate GetSetA117_Ljava_lang_String_Handler ()
		{
			if (cb_setA117_Ljava_lang_String_ == null)
				cb_setA117_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA117_Ljava_lang_String_);

			return cb_setA117_Ljava_lang_String_;
		}

		static void n_SetA117_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a117)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a117, JniHandleOwnership.DoNotTransfer)!;
			__this.A117 = value;
		}

		/// <summary>
		/// For A118, callers of the getter only ever see a .NET string; TransferLocalRef consumes
		/// the JNI handle inside the getter.
		/// </summary>
		[global::Android.Runtime.Register ("getA118", "()Ljava/lang/String;", "GetGetA118Handler")]
		public unsafe virtual global::System.String? A118 {
			get {
				const string __id = "getA118.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA118", "(Ljava/lang/String;)V", "GetSetA118_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA118.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA118Handler ()
		{
			if (cb_getA118 == null)
				cb_getA118 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA118);

			return cb_getA118;
		}

		static nint n_GetA118 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A118);
		}

		static Delegate GetSetA118_Ljava_lang_String_Handler ()
		{
			if (cb_setA118_Ljava_lang_String_ == null)
				cb_setA118_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA118_Ljava_lang_String_);

			return cb_setA118_Ljava_lang_String_;
		}

		/// <summary>
		/// Both native__this and native_a118 are borrowed references, valid only for the duration
		/// of this callback.
		/// </summary>
		static void n_SetA118_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a118)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a118, JniHandleOwnership.DoNotTransfer)!;
			__this.A118 = value;
		}

		/// <summary>
		/// A119 pairs with getA119 and setA119, and its handler names must match the static methods
		/// below character for character.
		/// </summary>
		[global::Android.Runtime.Register ("getA119", "()Ljava/lang/String;", "GetGetA119Handler")]
		public unsafe virtual global::System.String? A119 {
			get {
				const string __id = "getA119.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA119", "(Ljava/lang/String;)V", "GetSetA119_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA119.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The string GetGetA119Handler in the Register attribute is how the runtime finds this
		/// method. Renaming either the attribute string or the method breaks the callback link.
		/// </summary>
		static Delegate GetGetA119Handler ()
		{
			if (cb_getA119 == null)
				cb_getA119 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA119);

			return cb_getA119;
		}

		static nint n_GetA119 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A119);
		}

		static Delegate GetSetA119_Ljava_lang_String_Handler ()
		{
			if (cb_setA119_Ljava_lang_String_ == null)
				cb_setA119_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA119_Ljava_lang_String_);

			return cb_setA119_Ljava_lang_String_;
		}

		static void n_SetA119_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a119)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a119, JniHandleOwnership.DoNotTransfer)!;
			__this.A119 = value;
		}

		/// <summary>
		/// A120 is bound the same way. The same Java object serves both directions, so a value set
		/// through A120 is what getA120 later returns, unless a subclass changes either side.
		/// </summary>
		[global::Android.Runtime.Register ("getA120", "()Ljava/lang/String;", "GetGetA120Handler")]
		public unsafe virtual global::System.String? A120 {
			get {
				const string __id = "getA120.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA120", "(Ljava/lang/String;)V", "GetSetA120_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA120.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA120Handler ()
		{
			if (cb_getA120 == null)
				cb_getA120 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA120);

			return cb_getA120;
		}

		static nint n_GetA120 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A120);
		}

		static Delegate GetSetA120_Ljava_lang_String_Handler ()
		{
			if (cb_setA120_Ljava_lang_String_ == null)
				cb_setA120_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA120_Ljava_lang_String_);

			return cb_setA120_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a120 arrives borrowed; converting it with DoNotTransfer copies the text into a
		/// .NET string without touching the caller's reference.
		/// </summary>
		static void n_SetA120_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a120)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a120, JniHandleOwnership.DoNotTransfer)!;
			__this.A120 = value;
		}

		/// <summary>
		/// A121 follows the same pattern. Its getter and setter keys differ only in method name and
		/// signature, and both are constants, so no key string is built per call.
		/// </summary>
		[global::Android.Runtime.Register ("getA121", "()Ljava/lang/String;", "GetGetA121Handler")]
		public unsafe virtual global::System.String? A121 {
			get {
				const string __id = "getA121.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA121", "(Ljava/lang/String;)V", "GetSetA121_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA121.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA121Handler ()
		{
			if (cb_getA121 == null)
				cb_getA121 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA121);

			return cb_getA121;
		}

		static nint n_GetA121 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A121);
		}

		/// <summary>
		/// The getter and the setter each need their own handler and cache field, because JNI
		/// registers getA121 and setA121 as separate native methods.
		/// </summary>
		static Delegate GetSetA121_Ljava_lang_String_Handler ()
		{
			if (cb_setA121_Ljava_lang_String_ == null)
				cb_setA121_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA121_Ljava_lang_String_);

			return cb_setA121_Ljava_lang_String_;
		}

		static void n_SetA121_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a121)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a121, JniHandleOwnership.DoNotTransfer)!;
			__this.A121 = value;
		}

		/// <summary>
		/// The nullable string type lets callers assign null to A122. That value still passes
		/// through NewString before setA122 is invoked.
		/// </summary>
		[global::Android.Runtime.Register ("getA122", "()Ljava/lang/String;", "GetGetA122Handler")]
		public unsafe virtual global::System.String? A122 {
			get {
				const string __id = "getA122.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA122", "(Ljava/lang/String;)V", "GetSetA122_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA122.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA122Handler ()
		{
			if (cb_getA122 == null)
				cb_getA122 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA122);

			return cb_getA122;
		}

		/// <summary>
		/// Java reaches this function for getA122; it builds the managed view of the object, reads
		/// A122, and converts the result for Java.
		/// </summary>
		static nint n_GetA122 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A122);
		}

		static Delegate GetSetA122_Ljava_lang_String_Handler ()
		{
			if (cb_setA122_Ljava_lang_String_ == null)
				cb_setA122_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA122_Ljava_lang_String_);

			return cb_setA122_Ljava_lang_String_;
		}

		static void n_SetA122_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a122)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a122, JniHandleOwnership.DoNotTransfer)!;
			__this.A122 = value;
		}

		/// <summary>
		/// A123 uses the same mapping to getA123 and setA123.
		/// </summary>
		[global::Android.Runtime.Register ("getA123", "()Ljava/lang/String;", "GetGetA123Handler")]
		public unsafe virtual global::System.String? A123 {
			get {
				const string __id = "getA123.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA123", "(Ljava/lang/String;)V", "GetSetA123_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA123.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The argument buffer exists only in this stack frame and must not be stored.
					// The synchronous call on the next line consumes it.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA123Handler ()
		{
			if (cb_getA123 == null)
				cb_getA123 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA123);

			return cb_getA123;
		}

		static nint n_GetA123 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A123);
		}

		static Delegate GetSetA123_Ljava_lang_String_Handler ()
		{
			if (cb_setA123_Ljava_lang_String_ == null)
				cb_setA123_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA123_Ljava_lang_String_);

			return cb_setA123_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java-to-managed half of setA123. It is only reached after the runtime has
		/// registered the delegate returned by GetSetA123_Ljava_lang_String_Handler.
		/// </summary>
		static void n_SetA123_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a123)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a123, JniHandleOwnership.DoNotTransfer)!;
			__this.A123 = value;
		}

		/// <summary>
		/// A124 maps to getA124 and setA124, with one String in each direction.
		/// </summary>
		[global::Android.Runtime.Register ("getA124", "()Ljava/lang/String;", "GetGetA124Handler")]
		public unsafe virtual global::System.String? A124 {
			get {
				const string __id = "getA124.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA124", "(Ljava/lang/String;)V", "GetSetA124_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA124.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The null check makes delegate creation happen once per handler, with every later
		/// registration reusing cb_getA124.
		/// </summary>
		static Delegate GetGetA124Handler ()
		{
			if (cb_getA124 == null)
				cb_getA124 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA124);

			return cb_getA124;
		}

		static nint n_GetA124 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A124);
		}

		static Delegate GetSetA124_Ljava_lang_String_Handler ()
		{
			if (cb_setA124_Ljava_lang_String_ == null)
				cb_setA124_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA124_Ljava_lang_String_);

			return cb_setA124_Ljava_lang_String_;
		}

		static void n_SetA124_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a124)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a124, JniHandleOwnership.DoNotTransfer)!;
			__this.A124 = value;
		}

		/// <summary>
		/// A125 completes the A115 through A125 run with the same getter and setter conversions.
		/// </summary>
		[global::Android.Runtime.Register ("getA125", "()Ljava/lang/String;", "GetGetA125Handler")]
		public unsafe virtual global::System.String? A125 {
			get {
				const string __id = "getA125.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA125", "(Ljava/lang/String;)V", "GetSetA125_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA125.(Ljava/lang/String;)V";
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA125Handler ()
		{
			if (cb_getA125 == null)
				cb_getA125 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA125);

			return cb_getA125;
		}

		/// <summary>
		/// GetObject maps the Java handle to its managed instance, so the A125 getter runs on the
		/// object Java called.
		/// </summary>
		static nint n_GetA125 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A125);
		}

		static Delegate GetSetA125_Ljava_lang_String_Handler ()
		{
			if (cb_setA125_Ljava_lang_String_ == null)
				cb_setA125_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA125_Ljava_lang_String_);

			return cb_setA125_Ljava_lang_String_;
		}

		static void n_SetA125_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a125)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a125, JniHandleOwnership.DoNotTransfer)!;
			__this.A125 = value;
		}

		/// <summary>
		/// This supplies the cached callback for getA126. n_GetA126 reads A126 on the managed
		/// instance and returns it to Java as a new string reference.
		/// </summary>
		static Delegate GetGetA126Handler ()
		{
			if (cb_getA126 == null)
				cb_getA126 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA126);

			return cb_getA126;
		}

		static nint n_GetA126 (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A126);
		}

		static Delegate GetSetA126_Ljava_lang_String_Handler ()
		{
			if (cb_setA126_Ljava_lang_String_ == null)
				cb_setA126_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA126_Ljava_lang_String_);

			return cb_setA126_Ljava_lang_String_;
		}

		/// <summary>
		/// This converts the Java argument with DoNotTransfer and assigns it to A126, leaving
		/// ownership of native_a126 with the caller.
		/// </summary>
		static void n_SetA126_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_a126)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Android.Runtime.JNIEnv.GetString (native_a126, JniHandleOwnership.DoNotTransfer)!;
			__this.A126 = value;
		}

		/// <summary>
		/// A114 maps to getA114 and setA114 like the other properties. The getter's result is
		/// consumed through TransferLocalRef, and the setter's argument reference is deleted in a
		/// finally block.
		/// </summary>
		[global::Android.Runtime.Register ("getA114", "()Ljava/lang/String;", "GetGetA114Handler")]
		public unsafe virtual global::System.String? A114 {
			get {
				const string __id = "getA114.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setA114", "(Ljava/lang/String;)V", "GetSetA114_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA114.(Ljava/lang/String;)V";
				// As in the other setters, this reference must be deleted on every path, including
				// when setA114 throws.
				nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
#pragma warning restore 1591
