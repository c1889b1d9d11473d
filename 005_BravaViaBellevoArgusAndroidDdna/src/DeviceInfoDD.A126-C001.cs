/*
 * Exposes the values of a Java DeviceInfoDD object to .NET as properties A126 through A136 and
 * C001, plus Java-callable plumbing for C002. Each property body forwards get and set through JNI
 * to the Java getX or setX method named in its id string: strings cross via JNIEnv, and A127, A128
 * and A130 cross as java.util.List via JavaList<string>. Calls also run the other way. Each
 * Register attribute names a static Get...Handler connector, which builds a delegate around an n_
 * method on first use and caches it in a static cb_ field. Java then calls that n_ method to reach
 * a managed override of the property. Every local reference made for a setter argument is released
 * in a finally block, so failures in Java do not leak it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna {
	public partial class DeviceInfoDD : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA126' and count(parameter)=0]"
		public virtual unsafe string? A126 {
			// Register ties this getter to Java method getA126 with JNI signature
			// ()Ljava/lang/String; (no arguments, returns a String). It also names
			// GetGetA126Handler as the connector used when a managed subclass overrides the
			// getter.
			[Register ("getA126", "()Ljava/lang/String;", "GetGetA126Handler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and _members
				// resolves the method from it. Both halves must match the Java class exactly, or
				// the lookup fails at run time.
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA126.()Ljava/lang/String;", this, null);
				// TransferLocalRef gives the returned local reference to GetString, which takes
				// ownership of it while building the .NET string. The property type is string?
				// because Java may return null.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The signature (Ljava/lang/String;)V means one String argument and a void return. It
			// must agree with the id string used in the setter body.
			[Register ("setA126", "(Ljava/lang/String;)V", "GetSetA126_Ljava_lang_String_Handler")]
			set {
				// NewString creates a Java string as a JNI local reference that this setter owns
				// until the finally block; a null value is passed to Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				// One slot is enough because setA126 takes a single argument. Using stackalloc is
				// why the property is declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA126.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting in finally frees the local reference even when the Java setter
					// throws. Skipping it would let repeated sets in a long native frame fill the
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector named by the A127 getter's Register attribute. It creates the delegate on
		/// first call and returns the cached one afterwards, and the static field keeps that
		/// delegate reachable while native code may call it.
		/// </summary>
		static Delegate GetGetA127Handler ()
		{
			if (cb_getA127 == null)
				cb_getA127 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA127);
			return cb_getA127;
		}

		/// <summary>
		/// Java calls this when getA127 runs on a Java object whose peer is a managed subclass. It
		/// reads A127 through virtual dispatch, so the override runs, and converts the result to a
		/// Java list.
		/// </summary>
		static IntPtr n_GetA127 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the caller. Unsafe.As casts without a
			// runtime type check, so this path requires the handle to belong to a DeviceInfoDD
			// peer; the returned local reference becomes the Java caller's.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A127);
		}

		/// <summary>
		/// Same lazy create-and-cache pattern as the getter connector, here for the delegate that
		/// Java invokes as setA127.
		/// </summary>
		static Delegate GetSetA127_Ljava_util_List_Handler ()
		{
			if (cb_setA127_Ljava_util_List_ == null)
				cb_setA127_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA127_Ljava_util_List_);
			return cb_setA127_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for setA127. It wraps the incoming java.util.List as IList&lt;string&gt;
		/// and assigns it to A127, so a managed override of the setter receives it.
		/// </summary>
		static void n_SetA127_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a127)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java caller and is not
			// freed here. The declared type allows a null list from Java.
			global::System.Collections.Generic.IList<string>? value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a127, JniHandleOwnership.DoNotTransfer);
			__this.A127 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA127' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? A127 {
			// The JNI signature ()Ljava/util/List; carries no element type, so nothing at this
			// boundary checks that the list really holds strings.
			[Register ("getA127", "()Ljava/util/List;", "GetGetA127Handler")]
			get {
				// Keeping the id in a constant makes the getter's lookup string identical on every
				// call.
				const string __id = "getA127.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the reference returned by getA127 to FromJniHandle, so it
				// is not released separately here.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA127", "(Ljava/util/List;)V", "GetSetA127_Ljava_util_List_Handler")]
			set {
				const string __id = "setA127.(Ljava/util/List;)V";
				// ToLocalJniHandle yields a local reference to a java.util.List for value; this
				// setter owns it and frees it in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed after the call returns or throws, matching the single reference
					// created above.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps value reachable until after the Java call and cleanup.
					// Without it the GC could collect the managed list while Java still uses what
					// was passed from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the A128 getter. It follows the same caching rule as the A127 connector:
		/// one delegate, built on first use.
		/// </summary>
		static Delegate GetGetA128Handler ()
		{
			if (cb_getA128 == null)
				cb_getA128 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA128);
			return cb_getA128;
		}

		static IntPtr n_GetA128 (IntPtr jnienv, IntPtr native__this)
		{
			// Reads A128 on the managed peer and returns a new Java list reference owned by the
			// Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A128);
		}

		/// <summary>
		/// Connector for setA128 overrides; the cb_ field is checked before creating the delegate,
		/// so later calls reuse it.
		/// </summary>
		static Delegate GetSetA128_Ljava_util_List_Handler ()
		{
			if (cb_setA128_Ljava_util_List_ == null)
				cb_setA128_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA128_Ljava_util_List_);
			return cb_setA128_Ljava_util_List_;
		}

		static void n_SetA128_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a128)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of native_a128; only a managed view of the list is
			// made here before the property is assigned.
			global::System.Collections.Generic.IList<string>? value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a128, JniHandleOwnership.DoNotTransfer);
			__this.A128 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA128' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? A128 {
			// Same list marshaling as A127: the getter takes ownership of the returned reference,
			// and the setter converts and releases its own.
			[Register ("getA128", "()Ljava/util/List;", "GetGetA128Handler")]
			get {
				const string __id = "getA128.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA128", "(Ljava/util/List;)V", "GetSetA128_Ljava_util_List_Handler")]
			set {
				const string __id = "setA128.(Ljava/util/List;)V";
				// The local reference made here is the only one this setter creates, and the
				// finally block below deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Holds the managed list alive through the setA128 call, for the same reason
					// as in the A127 setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the A129 getter. Unlike A127 and A128, this value is a plain string, so
		/// the callback below returns a Java string.
		/// </summary>
		static Delegate GetGetA129Handler ()
		{
			if (cb_getA129 == null)
				cb_getA129 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA129);
			return cb_getA129;
		}

		static IntPtr n_GetA129 (IntPtr jnienv, IntPtr native__this)
		{
			// NewString returns a fresh local reference. It is handed to the Java caller as the
			// method result, so it is not deleted here.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A129);
		}

		static Delegate GetSetA129_Ljava_lang_String_Handler ()
		{
			if (cb_setA129_Ljava_lang_String_ == null)
				cb_setA129_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA129_Ljava_lang_String_);
			return cb_setA129_Ljava_lang_String_;
		}

		static void n_SetA129_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a129)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and does nothing at run time; a null Java
			// argument still reaches A129 as null.
			var value = JNIEnv.GetString (native_a129, JniHandleOwnership.DoNotTransfer)!;
			__this.A129 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA129' and count(parameter)=0]"
		public virtual unsafe string? A129 {
			// The getter and setter ids below must keep this exact name and signature, or the
			// method lookup in _members fails.
			[Register ("getA129", "()Ljava/lang/String;", "GetGetA129Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA129.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA129", "(Ljava/lang/String;)V", "GetSetA129_Ljava_lang_String_Handler")]
			set {
				// Converts value to a Java string for setA129; the reference is released in the
				// finally block whether or not the call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA129.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA130Handler ()
		{
			if (cb_getA130 == null)
				cb_getA130 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA130);
			return cb_getA130;
		}

		/// <summary>
		/// Java-facing getter for A130, a list property like A127, so the result crosses as a
		/// java.util.List reference.
		/// </summary>
		static IntPtr n_GetA130 (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A130);
		}

		static Delegate GetSetA130_Ljava_util_List_Handler ()
		{
			if (cb_setA130_Ljava_util_List_ == null)
				cb_setA130_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA130_Ljava_util_List_);
			return cb_setA130_Ljava_util_List_;
		}

		static void n_SetA130_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a130)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller-owned list reference for assignment to A130 without freeing it.
			global::System.Collections.Generic.IList<string>? value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_a130, JniHandleOwnership.DoNotTransfer);
			__this.A130 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA130' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? A130 {
			[Register ("getA130", "()Ljava/util/List;", "GetGetA130Handler")]
			get {
				const string __id = "getA130.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA130", "(Ljava/util/List;)V", "GetSetA130_Ljava_util_List_Handler")]
			set {
				const string __id = "setA130.(Ljava/util/List;)V";
				// List conversion for setA130. It must run before stackalloc fills the argument
				// slot, since the slot stores this handle.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the A130 argument reachable until the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetA131Handler ()
		{
			if (cb_getA131 == null)
				cb_getA131 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA131);
			return cb_getA131;
		}

		static IntPtr n_GetA131 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A131 from the managed override as a new Java string for the caller to own.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A131);
		}

		static Delegate GetSetA131_Ljava_lang_String_Handler ()
		{
			if (cb_setA131_Ljava_lang_String_ == null)
				cb_setA131_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA131_Ljava_lang_String_);
			return cb_setA131_Ljava_lang_String_;
		}

		static void n_SetA131_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a131)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string assigns null to A131. The ! here is only a compile-time marker.
			var value = JNIEnv.GetString (native_a131, JniHandleOwnership.DoNotTransfer)!;
			__this.A131 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA131' and count(parameter)=0]"
		public virtual unsafe string? A131 {
			[Register ("getA131", "()Ljava/lang/String;", "GetGetA131Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA131.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA131", "(Ljava/lang/String;)V", "GetSetA131_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					// Dispatches to Java setA131 with the single prepared argument; any Java
					// exception still passes through the finally block.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA131.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA132Handler ()
		{
			if (cb_getA132 == null)
				cb_getA132 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA132);
			return cb_getA132;
		}

		static IntPtr n_GetA132 (IntPtr jnienv, IntPtr native__this)
		{
			// String getter callback for A132. Like the other string callbacks, it gives ownership
			// of the new local reference to Java.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A132);
		}

		static Delegate GetSetA132_Ljava_lang_String_Handler ()
		{
			if (cb_setA132_Ljava_lang_String_ == null)
				cb_setA132_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA132_Ljava_lang_String_);
			return cb_setA132_Ljava_lang_String_;
		}

		static void n_SetA132_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a132)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller keeps ownership of native_a132, so the conversion uses DoNotTransfer.
			var value = JNIEnv.GetString (native_a132, JniHandleOwnership.DoNotTransfer)!;
			__this.A132 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA132' and count(parameter)=0]"
		public virtual unsafe string? A132 {
			[Register ("getA132", "()Ljava/lang/String;", "GetGetA132Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA132.()Ljava/lang/String;", this, null);
				// Converts and takes ownership of the Java result reference for getA132.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA132", "(Ljava/lang/String;)V", "GetSetA132_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA132.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA133Handler ()
		{
			if (cb_getA133 == null)
				cb_getA133 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA133);
			return cb_getA133;
		}

		static IntPtr n_GetA133 (IntPtr jnienv, IntPtr native__this)
		{
			// Callback for getA133: the override's value, possibly null, is returned to Java as a
			// new string reference.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A133);
		}

		static Delegate GetSetA133_Ljava_lang_String_Handler ()
		{
			if (cb_setA133_Ljava_lang_String_ == null)
				cb_setA133_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA133_Ljava_lang_String_);
			return cb_setA133_Ljava_lang_String_;
		}

		static void n_SetA133_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a133)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the caller's string reference to build the .NET value for A133.
			var value = JNIEnv.GetString (native_a133, JniHandleOwnership.DoNotTransfer)!;
			__this.A133 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA133' and count(parameter)=0]"
		public virtual unsafe string? A133 {
			[Register ("getA133", "()Ljava/lang/String;", "GetGetA133Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA133.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA133", "(Ljava/lang/String;)V", "GetSetA133_Ljava_lang_String_Handler")]
			set {
				// Setter for A133 follows the same create, call, delete order; deleting before the
				// call would pass a dangling reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA133.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA134Handler ()
		{
			if (cb_getA134 == null)
				cb_getA134 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA134);
			return cb_getA134;
		}

		static IntPtr n_GetA134 (IntPtr jnienv, IntPtr native__this)
		{
			// Java-facing read of A134 from the managed peer found through native__this.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A134);
		}

		static Delegate GetSetA134_Ljava_lang_String_Handler ()
		{
			if (cb_setA134_Ljava_lang_String_ == null)
				cb_setA134_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA134_Ljava_lang_String_);
			return cb_setA134_Ljava_lang_String_;
		}

		static void n_SetA134_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a134)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts without taking ownership, then assigns A134 so an overriding setter runs.
			var value = JNIEnv.GetString (native_a134, JniHandleOwnership.DoNotTransfer)!;
			__this.A134 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA134' and count(parameter)=0]"
		public virtual unsafe string? A134 {
			[Register ("getA134", "()Ljava/lang/String;", "GetGetA134Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA134.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA134", "(Ljava/lang/String;)V", "GetSetA134_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA134.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the one local reference this setter made, even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA135Handler ()
		{
			if (cb_getA135 == null)
				cb_getA135 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA135);
			return cb_getA135;
		}

		static IntPtr n_GetA135 (IntPtr jnienv, IntPtr native__this)
		{
			// Java-facing read of A135; the result handle is owned by the Java caller.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A135);
		}

		static Delegate GetSetA135_Ljava_lang_String_Handler ()
		{
			if (cb_setA135_Ljava_lang_String_ == null)
				cb_setA135_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA135_Ljava_lang_String_);
			return cb_setA135_Ljava_lang_String_;
		}

		static void n_SetA135_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a135)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the converted argument to A135, which may be null.
			var value = JNIEnv.GetString (native_a135, JniHandleOwnership.DoNotTransfer)!;
			__this.A135 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA135' and count(parameter)=0]"
		public virtual unsafe string? A135 {
			[Register ("getA135", "()Ljava/lang/String;", "GetGetA135Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA135.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA135", "(Ljava/lang/String;)V", "GetSetA135_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA135.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetA136Handler ()
		{
			if (cb_getA136 == null)
				cb_getA136 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetA136);
			return cb_getA136;
		}

		static IntPtr n_GetA136 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns A136 from the managed peer as a new Java string.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).A136);
		}

		static Delegate GetSetA136_Ljava_lang_String_Handler ()
		{
			if (cb_setA136_Ljava_lang_String_ == null)
				cb_setA136_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetA136_Ljava_lang_String_);
			return cb_setA136_Ljava_lang_String_;
		}

		static void n_SetA136_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a136)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Caller-owned reference, so no delete happens here.
			var value = JNIEnv.GetString (native_a136, JniHandleOwnership.DoNotTransfer)!;
			__this.A136 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getA136' and count(parameter)=0]"
		public virtual unsafe string? A136 {
			[Register ("getA136", "()Ljava/lang/String;", "GetGetA136Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getA136.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setA136", "(Ljava/lang/String;)V", "GetSetA136_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setA136.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string passed to setA136.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for the C001 getter. Its id and signature follow the same naming rule as the
		/// A-series properties.
		/// </summary>
		static Delegate GetGetC001Handler ()
		{
			if (cb_getC001 == null)
				cb_getC001 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC001);
			return cb_getC001;
		}

		static IntPtr n_GetC001 (IntPtr jnienv, IntPtr native__this)
		{
			// Reads C001 through virtual dispatch, so a managed override supplies the value sent
			// back to Java.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).C001);
		}

		static Delegate GetSetC001_Ljava_lang_String_Handler ()
		{
			if (cb_setC001_Ljava_lang_String_ == null)
				cb_setC001_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC001_Ljava_lang_String_);
			return cb_setC001_Ljava_lang_String_;
		}

		static void n_SetC001_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c001)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The C001 setter callback borrows the argument reference and assigns the converted
			// string.
			var value = JNIEnv.GetString (native_c001, JniHandleOwnership.DoNotTransfer)!;
			__this.C001 = value;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfoDD']/method[@name='getC001' and count(parameter)=0]"
		public virtual unsafe string? C001 {
			[Register ("getC001", "()Ljava/lang/String;", "GetGetC001Handler")]
			get {
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getC001.()Ljava/lang/String;", this, null);
				// Takes ownership of the reference returned by getC001 and converts it to a .NET
				// string.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setC001", "(Ljava/lang/String;)V", "GetSetC001_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setC001.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the local reference created for setC001.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for the C002 getter; the delegate is created once and reused from cb_getC002.
		/// </summary>
		static Delegate GetGetC002Handler ()
		{
			if (cb_getC002 == null)
				cb_getC002 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetC002);
			return cb_getC002;
		}

		static IntPtr n_GetC002 (IntPtr jnienv, IntPtr native__this)
		{
			// Returns C002 from the managed peer as a new Java string that Java owns.
			return JNIEnv.NewString (global::System.Runtime.CompilerServices.Unsafe.As<DeviceInfoDD> (global::Java.Lang.Object.GetObject<DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).C002);
		}

		static Delegate GetSetC002_Ljava_lang_String_Handler ()
		{
			// Creates the setC002 callback delegate only when the cached field is still null.
			if (cb_setC002_Ljava_lang_String_ == null)
				cb_setC002_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetC002_Ljava_lang_String_);
			return cb_setC002_Ljava_lang_String_;
		}

		static void n_SetC002_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c002)
		{
			var __this = global::Java.Lang.Object.GetObject<BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds the .NET string for C002 from the caller-owned reference, which stays with
			// Java.
			var value = JNIEnv.GetString (native_c002, JniHandleOwnership.DoNotTransfer)!;
			__this.C002 = value;
		}
	}
}
