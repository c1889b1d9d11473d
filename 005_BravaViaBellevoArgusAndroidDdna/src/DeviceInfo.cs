/*
 * Lets C# read and write four properties of a Java object by calling its Java getters and setters
 * over JNI, and lets Java reach C# overrides of those same properties. The four properties are a
 * string list, a DeviceInfoDD object, a DeviceInfoDPNA object and a version string. Calls from C#
 * to Java run through the property accessors, which look up each Java method in the shared
 * _members table by a name-plus-signature key. Calls from Java to C# go the other way: each
 * accessor's Register attribute names a Get…Handler method, which builds and caches a delegate
 * around a static n_ callback that finds the managed object and calls the virtual property. The
 * constructors at the end either wrap an existing Java object or create a new one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']/method[@name='getDeviceDataSW' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> DeviceDataSW {
			// The third Register argument names the handler method below that supplies the
			// Java-to-C# callback for this getter; if either side is renamed without the other,
			// that link breaks.
			[Register ("getDeviceDataSW", "()Ljava/util/List;", "GetGetDeviceDataSWHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; it must match
				// the Java class exactly or the lookup fails when the call is made.
				const string __id = "getDeviceDataSW.()Ljava/util/List;";
				// Calls with no arguments; when this is a managed subclass, _members may call the
				// Java method non-virtually, so that base.DeviceDataSW inside an override does not
				// loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// releases it, so the caller must not delete it again.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceDataSW", "(Ljava/util/List;)V", "GetSetDeviceDataSW_Ljava_util_List_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			set {
				const string __id = "setDeviceDataSW.(Ljava/util/List;)V";
				// Converts the managed list into a new local JNI reference; because it is created
				// here, the finally block below must delete it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// One stack slot holds the single argument, and stackalloc memory is freed on
					// return, so it needs no release.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference in finally keeps it from leaking when the Java setter
					// throws; JNI local references are a limited resource within a native call.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has finished, so the garbage
					// collector cannot finalize it while Java may still be reading the list.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getter callback; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getDeviceDataSW;
#pragma warning disable 0169
		/// <summary>
		/// Called by name through the Register attribute when Java needs the native implementation
		/// of getDeviceDataSW; the first call creates the delegate and later calls reuse it.
		/// </summary>
		static Delegate GetGetDeviceDataSWHandler ()
		{
			// The null check and the assignment are not locked, so two first calls on different
			// threads may each build a delegate, and the later write is the one kept.
			if (cb_getDeviceDataSW is null)
				cb_getDeviceDataSW = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceDataSW);
			return cb_getDeviceDataSW;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static IntPtr n_GetDeviceDataSW (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller; the lookup only
			// returns the managed object for that Java object.
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a C# override runs, then hands Java a new local
			// reference to the result, which JNI frees when the native method returns.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.DeviceDataSW);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, filled on first use in the same way as
		/// cb_getDeviceDataSW.
		/// </summary>
		static Delegate? cb_setDeviceDataSW_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDeviceDataSW_Ljava_util_List_Handler ()
		{
			if (cb_setDeviceDataSW_Ljava_util_List_ is null)
				cb_setDeviceDataSW_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceDataSW_Ljava_util_List_);
			return cb_setDeviceDataSW_Ljava_util_List_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static void n_SetDeviceDataSW_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceDataSW)
		{
			// As in the getter callback, the Java this reference is only borrowed.
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking over its reference, since the argument
			// belongs to the JNI frame; the null-forgiving ! only silences the nullable warning
			// and adds no check.
			var deviceDataSW = global::Android.Runtime.JavaList<string>.FromJniHandle (native_deviceDataSW, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property runs any C# override of the setter.
			__this.DeviceDataSW = deviceDataSW;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']/method[@name='getDeviceInfoDD' and count(parameter)=0]"
		public virtual unsafe global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD? DeviceInfoDD {
			[Register ("getDeviceInfoDD", "()Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;", "GetGetDeviceInfoDDHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			get {
				// The key embeds the full JNI class name of DeviceInfoDD, so it has to change
				// whenever that Java class's name or package does.
				const string __id = "getDeviceInfoDD.()Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef returns the managed object for the returned Java
				// object and takes over its local reference; a null Java result gives null, which
				// matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceInfoDD", "(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;)V", "GetSetDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			set {
				const string __id = "setDeviceInfoDD.(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the object's existing handle is passed, so no local reference is
					// created and none has to be deleted.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only KeepAlive is needed in finally, because the setter borrowed the handle
					// of value; keeping value reachable stops that handle from being released
					// during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the DeviceInfoDD getter callback; the same lazy pattern repeats for
		/// every accessor in this class.
		/// </summary>
		static Delegate? cb_getDeviceInfoDD;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoDDHandler ()
		{
			if (cb_getDeviceInfoDD is null)
				cb_getDeviceInfoDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceInfoDD);
			return cb_getDeviceInfoDD;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static IntPtr n_GetDeviceInfoDD (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the object's Java instance, or
			// zero for null, so a null result from an override reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfoDD);
		}
#pragma warning restore 0169

		static Delegate? cb_setDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_;
#pragma warning disable 0169
		static Delegate GetSetDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_Handler ()
		{
			if (cb_setDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_ is null)
				cb_setDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_);
			return cb_setDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static void n_SetDeviceInfoDD_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDD_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfoDD)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the list callback this has no !, so a null argument from Java arrives as a
			// null DeviceInfoDD and is assigned as such.
			var deviceInfoDD = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (native_deviceInfoDD, JniHandleOwnership.DoNotTransfer);
			__this.DeviceInfoDD = deviceInfoDD;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']/method[@name='getDeviceInfoDPNA' and count(parameter)=0]"
		public virtual unsafe global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA? DeviceInfoDPNA {
			[Register ("getDeviceInfoDPNA", "()Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;", "GetGetDeviceInfoDPNAHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			get {
				const string __id = "getDeviceInfoDPNA.()Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same ownership rule as the DeviceInfoDD getter: the local reference passes to
				// the returned managed object.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceInfoDPNA", "(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;)V", "GetSetDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			set {
				const string __id = "setDeviceInfoDPNA.(Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle here too; this setter matches the DeviceInfoDD
					// setter step for step.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDeviceInfoDPNA;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoDPNAHandler ()
		{
			if (cb_getDeviceInfoDPNA is null)
				cb_getDeviceInfoDPNA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceInfoDPNA);
			return cb_getDeviceInfoDPNA;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static IntPtr n_GetDeviceInfoDPNA (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference, or zero for null; JNI releases it when the callback
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfoDPNA);
		}
#pragma warning restore 0169

		static Delegate? cb_setDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_;
#pragma warning disable 0169
		static Delegate GetSetDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_Handler ()
		{
			if (cb_setDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ is null)
				cb_setDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_);
			return cb_setDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static void n_SetDeviceInfoDPNA_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfoDPNA)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java becomes a null property value.
			var deviceInfoDPNA = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA> (native_deviceInfoDPNA, JniHandleOwnership.DoNotTransfer);
			__this.DeviceInfoDPNA = deviceInfoDPNA;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']/method[@name='getDeviceVersion' and count(parameter)=0]"
		public virtual unsafe string? DeviceVersion {
			[Register ("getDeviceVersion", "()Ljava/lang/String;", "GetGetDeviceVersionHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			get {
				const string __id = "getDeviceVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a C# string and, through TransferLocalRef,
				// deletes the local reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeviceVersion", "(Ljava/lang/String;)V", "GetSetDeviceVersion_Ljava_lang_String_Handler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TODO: Remove [RequiresUnreferencedCode].")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "TODO: Remove [RequiresDynamicCode].")]
			set {
				const string __id = "setDeviceVersion.(Ljava/lang/String;)V";
				// NewString creates a local Java string from value, which is deleted in finally
				// whether or not the Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The Java string is a new object separate from value, so only its local
					// reference needs cleaning up, and no KeepAlive is used.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the DeviceVersion getter callback.
		/// </summary>
		static Delegate? cb_getDeviceVersion;
#pragma warning disable 0169
		static Delegate GetGetDeviceVersionHandler ()
		{
			if (cb_getDeviceVersion is null)
				cb_getDeviceVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceVersion);
			return cb_getDeviceVersion;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static IntPtr n_GetDeviceVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local Java string from the managed result; JNI frees it when
			// control returns to Java.
			return JNIEnv.NewString (__this.DeviceVersion);
		}
#pragma warning restore 0169

		static Delegate? cb_setDeviceVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceVersion_Ljava_lang_String_ is null)
				cb_setDeviceVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceVersion_Ljava_lang_String_);
			return cb_setDeviceVersion_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Delegate target cannot be determined.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Delegate target cannot be determined.")]
		static void n_SetDeviceVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reference is borrowed, so DoNotTransfer; GetString returns null for a null Java
			// string.
			var deviceVersion = JNIEnv.GetString (native_deviceVersion, JniHandleOwnership.DoNotTransfer);
			// The ! only quiets the nullable warning; a null from Java is passed to the setter
			// unchanged.
			__this.DeviceVersion = deviceVersion!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only static field with an initializer, so it is set before any access to this
		/// class's statics; every accessor and callback resolves its Java method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ca/bellevo/argus/android/ddna/DeviceInfo", typeof (DeviceInfo));

		/// <summary>
		/// Handle of the Java class for DeviceInfo, taken from the same table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared table used for all JNI calls on instances of this class
		/// and its subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// A managed subclass inherits these two overrides, so ThresholdClass and ThresholdType
		/// keep naming DeviceInfo's Java and C# types rather than the subclass's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The C# type registered in _members, which is DeviceInfo itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Member is never referenced in trimmed applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses can wrap an existing Java object; transfer says whether the
		/// given reference is taken over or left with the caller.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.bellevo.argus.android.ddna']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type and/or constructor may be trimmed. Ensure constructor is rooted.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Type and/or constructor may be re-jitted at runtime.")]
		public unsafe DeviceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when this object was bound to a Java object before this body ran; returning
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the runtime type, so a managed subclass is created as its own Java
			// class rather than as plain DeviceInfo.
			var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This object takes ownership of the returned local reference; the handle has to be in
			// place before FinishCreateInstance works on this.
			SetHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side for the ()V signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
