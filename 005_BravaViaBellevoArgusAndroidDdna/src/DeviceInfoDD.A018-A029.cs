/*
 * Exposes Java string getter/setter pairs as .NET properties A018 through A029 on the managed peer
 * of a Java object, and also holds the native callback plumbing for A019 through A030. Reading or
 * writing a property from .NET calls the matching Java method through _members, converting between
 * .NET strings and JNI local references and freeing those references afterwards. The other
 * direction starts from the Register attributes, which name a static Get…Handler method; that
 * method builds and caches a delegate around an n_Get or n_Set method. When Java calls into a
 * managed subclass, those n_ methods find the managed peer and forward to the same virtual
 * property. Each numbered member repeats one shape, so a change to the pattern has to be made for
 * every number.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {

	public partial class DeviceInfoDD : global::Java.Lang.Object {

		/// <summary>
		/// Virtual, so a managed subclass can override it; the Register attributes on its accessors
		/// are what route Java's getA018/setA018 calls on such a subclass back to the override. The
		/// value itself lives only on the Java side, and no .NET field holds it.
		/// </summary>
		public virtual unsafe global::System.String A018 {
			// The arguments are the Java method name, its JNI signature (no parameters, returns
			// java.lang.String) and the name of the static handler method in this class that
			// supplies the native callback delegate. The handler is referenced only by this
			// string, so a rename must update both places.
			[global::Android.Runtime.Register ("getA018", "()Ljava/lang/String;", "GetGetA018Handler")]
			get {
				// The id joins method name and JNI signature with a dot; _members uses it to find
				// the Java method, so it must match the Java declaration exactly or the lookup
				// fails at run time.
				const string __id = "getA018.()Ljava/lang/String;";
				try {
					// Calls getA018 on this object's Java peer with a null argument pointer, since
					// the signature takes no parameters, and receives a reference to the returned
					// Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetString, which copies the
					// characters into a .NET string and deletes the reference, so the finally
					// block has nothing left to free.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Signature (Ljava/lang/String;)V means one java.lang.String argument and a void
			// return.
			[global::Android.Runtime.Register ("setA018", "(Ljava/lang/String;)V", "GetSetA018_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA018.(Ljava/lang/String;)V";
				// Creates a JNI local reference to a new Java string holding value; the finally
				// block below is what deletes it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// One slot, matching the single parameter in the signature. Stack memory needs
					// no freeing and is only read during the call below, which completes before
					// the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the raw string reference so the Java method receives it as its first
					// and only argument.
					__args [0] = new JniArgumentValue (native_value);
					// Calls setA018 on the Java peer; the method is found from __id the same way
					// as in the getter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so each call frees the reference it
					// created. Local references pile up until the current native frame ends, and
					// the table that holds them has a limited size.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Called by name through the Register attribute on A019's getter. The first call creates
		/// the wrapper delegate and stores it in cb_getA019; later calls return that same instance.
		/// The static field also keeps the delegate reachable while native code may still call it.
		/// </summary>
		static Delegate GetGetA019Handler ()
		{
			if (cb_getA019 == null)
				cb_getA019 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA019);
			return cb_getA019;
		}

		/// <summary>
		/// Native entry point for Java's getA019 on a managed peer: jnienv is the JNI environment
		/// of the calling thread and native__this is the Java object the method was called on.
		/// </summary>
		static IntPtr n_GetA019 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; this lookup
			// only finds the existing managed peer and must not delete the reference. The !
			// asserts that a peer was found.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override runs, then returns a new local
			// reference to a Java string as the Java method's return value. Trace: Java calls
			// getA019 → n_GetA019 → __this.A019 → NewString → reference returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (__this.A019);
		}

		/// <summary>
		/// Supplies the delegate for setA019, named in the Register attribute on A019's setter; its
		/// caching follows the getter handler above, using cb_setA019_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetA019_Ljava_lang_String_Handler ()
		{
			if (cb_setA019_Ljava_lang_String_ == null)
				cb_setA019_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA019_Ljava_lang_String_);
			return cb_setA019_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a019 is the raw reference to the java.lang.String passed to setA019; the Java
		/// caller owns it.
		/// </summary>
		static void n_SetA019_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a019)
		{
			// Same peer lookup as in n_GetA019, again without taking ownership of native__this.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters without deleting native_a019, which stays with
			// the Java caller. The result is typed as nullable because a Java null argument can
			// arrive here.
			string? a019 = global::Android.Runtime.JNIEnv.GetString (native_a019, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; whatever GetString returned, null
			// included, goes to the virtual setter unchanged.
			__this.A019 = a019!;
		}

		/// <summary>
		/// Same two-way wiring as A018. The attributes below name GetGetA019Handler and
		/// GetSetA019_Ljava_lang_String_Handler, both defined just above, and the strings must keep
		/// matching those method names.
		/// </summary>
		public virtual unsafe global::System.String A019 {
			[global::Android.Runtime.Register ("getA019", "()Ljava/lang/String;", "GetGetA019Handler")]
			get {
				const string __id = "getA019.()Ljava/lang/String;";
				try {
					// Trace for a .NET read: A019 getter → Java getA019 → string reference
					// returned here → converted and freed on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned .NET string is a copy; later changes on the Java side do not
					// affect it, and each read makes a new JNI call.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA019", "(Ljava/lang/String;)V", "GetSetA019_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA019.(Ljava/lang/String;)V";
				// The new local reference is owned by this setter until the finally block deletes
				// it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The Java setter receives only the reference; once it returns, the reference
					// can be deleted.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting here, after the call, is what keeps the argument valid for the
					// whole Java call while still freeing it every time.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the A019 handlers: the first call stores the delegate in
		/// cb_getA020, and each later call returns that same object.
		/// </summary>
		static Delegate GetGetA020Handler ()
		{
			if (cb_getA020 == null)
				cb_getA020 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA020);
			return cb_getA020;
		}

		/// <summary>
		/// Reached when Java calls getA020 on an object whose peer is a managed subclass.
		/// </summary>
		static IntPtr n_GetA020 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The virtual read lets a .NET override supply the value Java sees; the new local
			// reference becomes Java's return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.A020);
		}

		/// <summary>
		/// Named by the Register attribute on A020's setter; it caches its delegate in its own
		/// field, separate from the getter's.
		/// </summary>
		static Delegate GetSetA020_Ljava_lang_String_Handler ()
		{
			if (cb_setA020_Ljava_lang_String_ == null)
				cb_setA020_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA020_Ljava_lang_String_);
			return cb_setA020_Ljava_lang_String_;
		}

		/// <summary>
		/// native_a020 is borrowed from the Java caller for the length of this call.
		/// </summary>
		static void n_SetA020_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a020)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string without deleting native_a020.
			string? a020 = global::Android.Runtime.JNIEnv.GetString (native_a020, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual setter, which calls Java's setA020 unless a subclass
			// overrides it.
			__this.A020 = a020!;
		}

		/// <summary>
		/// A020 follows the same read and write paths as A018, identified by the getA020 and
		/// setA020 ids.
		/// </summary>
		public virtual unsafe global::System.String A020 {
			[global::Android.Runtime.Register ("getA020", "()Ljava/lang/String;", "GetGetA020Handler")]
			get {
				const string __id = "getA020.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and frees its local reference in one step.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA020", "(Ljava/lang/String;)V", "GetSetA020_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA020.(Ljava/lang/String;)V";
				// Makes a Java copy of value for the call; the reference is freed in the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed whether or not setA020 throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the getA021 callback delegate once and reuses it.
		/// </summary>
		static Delegate GetGetA021Handler ()
		{
			if (cb_getA021 == null)
				cb_getA021 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA021);
			return cb_getA021;
		}

		/// <summary>
		/// Entry point for Java calls to getA021 on a managed peer.
		/// </summary>
		static IntPtr n_GetA021 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to a Java copy of A021.
			return global::Android.Runtime.JNIEnv.NewString (__this.A021);
		}

		static Delegate GetSetA021_Ljava_lang_String_Handler ()
		{
			if (cb_setA021_Ljava_lang_String_ == null)
				cb_setA021_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA021_Ljava_lang_String_);
			return cb_setA021_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setA021; the argument reference stays with the caller.
		/// </summary>
		static void n_SetA021_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a021)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a021 = global::Android.Runtime.JNIEnv.GetString (native_a021, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Passes the copied string to the virtual property setter.
			__this.A021 = a021!;
		}

		/// <summary>
		/// A021: reads call getA021 and writes call setA021 on the Java peer, each through its own
		/// JNI signature id.
		/// </summary>
		public virtual unsafe global::System.String A021 {
			[global::Android.Runtime.Register ("getA021", "()Ljava/lang/String;", "GetGetA021Handler")]
			get {
				const string __id = "getA021.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA021", "(Ljava/lang/String;)V", "GetSetA021_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA021.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freeing here keeps each set from leaving a local reference behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the getA022 callback delegate on first use; cb_getA022 holds it afterwards.
		/// </summary>
		static Delegate GetGetA022Handler ()
		{
			if (cb_getA022 == null)
				cb_getA022 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA022);
			return cb_getA022;
		}

		static IntPtr n_GetA022 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A022);
		}

		static Delegate GetSetA022_Ljava_lang_String_Handler ()
		{
			if (cb_setA022_Ljava_lang_String_ == null)
				cb_setA022_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA022_Ljava_lang_String_);
			return cb_setA022_Ljava_lang_String_;
		}

		static void n_SetA022_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a022)
		{
			// Looks up the existing managed peer without taking ownership of native__this.
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a022 = global::Android.Runtime.JNIEnv.GetString (native_a022, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A022 = a022!;
		}

		/// <summary>
		/// A022 uses the same id format, name.signature, to find its Java methods.
		/// </summary>
		public virtual unsafe global::System.String A022 {
			[global::Android.Runtime.Register ("getA022", "()Ljava/lang/String;", "GetGetA022Handler")]
			get {
				const string __id = "getA022.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA022", "(Ljava/lang/String;)V", "GetSetA022_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA022.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument reference created for setA022 is deleted after the call, even
					// on exception.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA023Handler ()
		{
			if (cb_getA023 == null)
				cb_getA023 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA023);
			return cb_getA023;
		}

		/// <summary>
		/// Native getter path for A023: finds the peer, reads the virtual property and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetA023 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A023);
		}

		static Delegate GetSetA023_Ljava_lang_String_Handler ()
		{
			if (cb_setA023_Ljava_lang_String_ == null)
				cb_setA023_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA023_Ljava_lang_String_);
			return cb_setA023_Ljava_lang_String_;
		}

		static void n_SetA023_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a023)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a023 = global::Android.Runtime.JNIEnv.GetString (native_a023, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null from the Java side reaches the A023 setter as null.
			__this.A023 = a023!;
		}

		/// <summary>
		/// A023 is a virtual wrapper over getA023/setA023 on the Java peer.
		/// </summary>
		public virtual unsafe global::System.String A023 {
			[global::Android.Runtime.Register ("getA023", "()Ljava/lang/String;", "GetGetA023Handler")]
			get {
				const string __id = "getA023.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA023", "(Ljava/lang/String;)V", "GetSetA023_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA023.(Ljava/lang/String;)V";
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

		static Delegate GetGetA024Handler ()
		{
			if (cb_getA024 == null)
				cb_getA024 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA024);
			return cb_getA024;
		}

		/// <summary>
		/// Java-to-.NET path for getA024; a managed override of A024 is what answers it.
		/// </summary>
		static IntPtr n_GetA024 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A024);
		}

		static Delegate GetSetA024_Ljava_lang_String_Handler ()
		{
			if (cb_setA024_Ljava_lang_String_ == null)
				cb_setA024_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA024_Ljava_lang_String_);
			return cb_setA024_Ljava_lang_String_;
		}

		static void n_SetA024_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a024)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a024 = global::Android.Runtime.JNIEnv.GetString (native_a024, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A024 = a024!;
		}

		/// <summary>
		/// A024 property: each read and write is a separate JNI call to the Java peer.
		/// </summary>
		public virtual unsafe global::System.String A024 {
			[global::Android.Runtime.Register ("getA024", "()Ljava/lang/String;", "GetGetA024Handler")]
			get {
				const string __id = "getA024.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA024", "(Ljava/lang/String;)V", "GetSetA024_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA024.(Ljava/lang/String;)V";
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

		static Delegate GetGetA025Handler ()
		{
			if (cb_getA025 == null)
				cb_getA025 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA025);
			return cb_getA025;
		}

		/// <summary>
		/// Native getter entry point for A025.
		/// </summary>
		static IntPtr n_GetA025 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A025);
		}

		static Delegate GetSetA025_Ljava_lang_String_Handler ()
		{
			if (cb_setA025_Ljava_lang_String_ == null)
				cb_setA025_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA025_Ljava_lang_String_);
			return cb_setA025_Ljava_lang_String_;
		}

		static void n_SetA025_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a025)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a025 = global::Android.Runtime.JNIEnv.GetString (native_a025, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A025 = a025!;
		}

		/// <summary>
		/// A025: the getter frees its returned reference through TransferLocalRef, and the setter
		/// frees its argument reference in finally.
		/// </summary>
		public virtual unsafe global::System.String A025 {
			[global::Android.Runtime.Register ("getA025", "()Ljava/lang/String;", "GetGetA025Handler")]
			get {
				const string __id = "getA025.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA025", "(Ljava/lang/String;)V", "GetSetA025_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA025.(Ljava/lang/String;)V";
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

		static Delegate GetGetA026Handler ()
		{
			if (cb_getA026 == null)
				cb_getA026 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA026);
			return cb_getA026;
		}

		/// <summary>
		/// Native getter entry point for A026, built like the others.
		/// </summary>
		static IntPtr n_GetA026 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A026);
		}

		static Delegate GetSetA026_Ljava_lang_String_Handler ()
		{
			if (cb_setA026_Ljava_lang_String_ == null)
				cb_setA026_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA026_Ljava_lang_String_);
			return cb_setA026_Ljava_lang_String_;
		}

		static void n_SetA026_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a026)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a026 = global::Android.Runtime.JNIEnv.GetString (native_a026, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A026 = a026!;
		}

		/// <summary>
		/// A026 property, same pattern as A018.
		/// </summary>
		public virtual unsafe global::System.String A026 {
			[global::Android.Runtime.Register ("getA026", "()Ljava/lang/String;", "GetGetA026Handler")]
			get {
				const string __id = "getA026.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA026", "(Ljava/lang/String;)V", "GetSetA026_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA026.(Ljava/lang/String;)V";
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

		static Delegate GetGetA027Handler ()
		{
			if (cb_getA027 == null)
				cb_getA027 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA027);
			return cb_getA027;
		}

		/// <summary>
		/// Native getter entry point for A027.
		/// </summary>
		static IntPtr n_GetA027 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A027);
		}

		static Delegate GetSetA027_Ljava_lang_String_Handler ()
		{
			if (cb_setA027_Ljava_lang_String_ == null)
				cb_setA027_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA027_Ljava_lang_String_);
			return cb_setA027_Ljava_lang_String_;
		}

		static void n_SetA027_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a027)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a027 = global::Android.Runtime.JNIEnv.GetString (native_a027, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A027 = a027!;
		}

		/// <summary>
		/// A027 property, same pattern as A018.
		/// </summary>
		public virtual unsafe global::System.String A027 {
			[global::Android.Runtime.Register ("getA027", "()Ljava/lang/String;", "GetGetA027Handler")]
			get {
				const string __id = "getA027.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA027", "(Ljava/lang/String;)V", "GetSetA027_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA027.(Ljava/lang/String;)V";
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

		static Delegate GetGetA028Handler ()
		{
			if (cb_getA028 == null)
				cb_getA028 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA028);
			return cb_getA028;
		}

		/// <summary>
		/// Native getter entry point for A028.
		/// </summary>
		static IntPtr n_GetA028 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A028);
		}

		static Delegate GetSetA028_Ljava_lang_String_Handler ()
		{
			if (cb_setA028_Ljava_lang_String_ == null)
				cb_setA028_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA028_Ljava_lang_String_);
			return cb_setA028_Ljava_lang_String_;
		}

		static void n_SetA028_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a028)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a028 = global::Android.Runtime.JNIEnv.GetString (native_a028, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A028 = a028!;
		}

		/// <summary>
		/// A028 property, same pattern as A018.
		/// </summary>
		public virtual unsafe global::System.String A028 {
			[global::Android.Runtime.Register ("getA028", "()Ljava/lang/String;", "GetGetA028Handler")]
			get {
				const string __id = "getA028.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA028", "(Ljava/lang/String;)V", "GetSetA028_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA028.(Ljava/lang/String;)V";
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

		static Delegate GetGetA029Handler ()
		{
			if (cb_getA029 == null)
				cb_getA029 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA029);
			return cb_getA029;
		}

		/// <summary>
		/// Native getter entry point for A029.
		/// </summary>
		static IntPtr n_GetA029 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A029);
		}

		static Delegate GetSetA029_Ljava_lang_String_Handler ()
		{
			if (cb_setA029_Ljava_lang_String_ == null)
				cb_setA029_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA029_Ljava_lang_String_);
			return cb_setA029_Ljava_lang_String_;
		}

		static void n_SetA029_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a029)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a029 = global::Android.Runtime.JNIEnv.GetString (native_a029, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A029 = a029!;
		}

		/// <summary>
		/// A029 property, same pattern as A018.
		/// </summary>
		public virtual unsafe global::System.String A029 {
			[global::Android.Runtime.Register ("getA029", "()Ljava/lang/String;", "GetGetA029Handler")]
			get {
				const string __id = "getA029.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setA029", "(Ljava/lang/String;)V", "GetSetA029_Ljava_lang_String_Handler")]
			set {
				const string __id = "setA029.(Ljava/lang/String;)V";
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
		/// The A030 handlers follow the same caching pattern and reach the value through
		/// __this.A030.
		/// </summary>
		static Delegate GetGetA030Handler ()
		{
			if (cb_getA030 == null)
				cb_getA030 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA030);
			return cb_getA030;
		}

		/// <summary>
		/// Returns a new Java string built from the virtual A030 property of the managed peer.
		/// </summary>
		static IntPtr n_GetA030 (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.A030);
		}

		static Delegate GetSetA030_Ljava_lang_String_Handler ()
		{
			if (cb_setA030_Ljava_lang_String_ == null)
				cb_setA030_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA030_Ljava_lang_String_);
			return cb_setA030_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument without taking ownership of it and passes the result to the
		/// A030 setter.
		/// </summary>
		static void n_SetA030_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a030)
		{
			global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? a030 = global::Android.Runtime.JNIEnv.GetString (native_a030, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.A030 = a030!;
		}
	}
}
