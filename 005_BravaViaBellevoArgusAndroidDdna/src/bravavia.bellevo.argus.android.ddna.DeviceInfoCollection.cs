/*
 * Exposes a Java device-information object to managed code through JNI, with calls crossing in
 * both directions. Outgoing calls go through the static _members table, which resolves each Java
 * field or method by the name and signature given in its Register attribute. Incoming calls from
 * Java land in the n_ methods, reached through the Get...Handler connectors that the Register
 * attributes name, and then go on to the virtual managed member, so a subclass override runs. Most
 * methods take no arguments and return nothing, so whatever they do stays in the Java object; only
 * OsName and GetDeviceIPAddress return data, as strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna;

[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/DeviceInfoCollection", DoNotGenerateAcw=true)]
public partial class DeviceInfoCollection : global::Java.Lang.Object {


	/// <summary>
	/// A managed constant that is compiled into callers. Unlike LogTag, it is never read from the
	/// Java class, so keeping it equal to the Java value depends on this declaration alone.
	/// </summary>
	[global::Android.Runtime.Register ("DEVICE_DATA_VERSION")]
	public const string DeviceDataVersion = (string) "1.1";

	/// <summary>
	/// Read from the Java static field on every access and turned into a new managed string.
	/// TransferLocalRef lets the conversion release the local reference it was given.
	/// </summary>
	[global::Android.Runtime.Register ("LOG_TAG")]
	public static string LogTag => global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("LOG_TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Static Java field exposed as a property. Reads and writes go straight to the Java class, so
	/// managed and Java code share one value for the whole process.
	/// </summary>
	[global::Android.Runtime.Register ("dd")]
	public static global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD Dd {
		get {
			return global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDD> (_members.StaticFields.GetObjectValue ("dd.Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;").Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The setter makes its own local reference for the call and deletes it in finally. The
			// Java field keeps the object, and no local reference is left behind even if SetValue
			// throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.StaticFields.SetValue ("dd.Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDD;", new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Raw jclass handle for DeviceInfoCollection, read from _members each time.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class the outer type's member table. All instance calls in this file resolve
	/// their method IDs through it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		get { return _members; }
	}

	/// <summary>
	/// Lets the base class tell an exact DeviceInfoCollection apart from a managed subclass, so it
	/// can choose between virtual and non-virtual calls into Java.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	protected override IntPtr ThresholdClass {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Always returns DeviceInfoCollection itself, even on a subclass, because it reads the type
	/// fixed in _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	protected override global::System.Type ThresholdType {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java DeviceInfoCollection handle. The transfer value decides whether this
	/// wrapper releases the reference when it is disposed or finalized.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	protected DeviceInfoCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached delegate for getOsName. It stays null until the runtime first asks for the handler.
	/// </summary>
	static Delegate? cb_getOsName;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in OsName's Register attribute. Each Get...Handler below follows the same
	/// pattern: build the wrapped delegate on the first call, store it in its cb_ field, and return
	/// the cached copy after that.
	/// </summary>
	static Delegate GetGetOsNameHandler ()
	{
		if (cb_getOsName == null)
			cb_getOsName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOsName));
		return cb_getOsName;
	}

	/// <summary>
	/// Runs the managed OsName, which may be an override, and returns a new Java string that JNI
	/// hands back to the Java caller as the method result.
	/// </summary>
	static IntPtr n_GetOsName (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.OsName);
	}
#pragma warning restore 0169

	/// <summary>
	/// Property over the Java getter getOsName. Each read calls into Java; nothing is cached on the
	/// managed side.
	/// </summary>
	public virtual unsafe string OsName {
		[Register ("getOsName", "()Ljava/lang/String;", "GetGetOsNameHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
		get {
			const string __id = "getOsName.()Ljava/lang/String;";
			// Passes null arguments because the Java method takes none. The returned local
			// reference is converted and released in one step through TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getDeviceIPAddress_Z;
#pragma warning disable 0169
	static Delegate GetGetDeviceIPAddress_ZHandler ()
	{
		if (cb_getDeviceIPAddress_Z == null)
			cb_getDeviceIPAddress_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_GetDeviceIPAddress_Z));
		return cb_getDeviceIPAddress_Z;
	}

	/// <summary>
	/// The boolean arrives as a plain value, so only the instance handle has to be turned back into
	/// a managed object.
	/// </summary>
	static IntPtr n_GetDeviceIPAddress_Z (IntPtr jnienv, IntPtr native__this, bool useIPv4)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.GetDeviceIPAddress (useIPv4));
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes useIPv4 through unchanged as a JNI boolean. The return type is nullable because
	/// JNIEnv.GetString gives null for a zero handle, which is how a Java null result arrives.
	/// </summary>
	[Register ("getDeviceIPAddress", "(Z)Ljava/lang/String;", "GetGetDeviceIPAddress_ZHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe string? GetDeviceIPAddress (bool useIPv4)
	{
		const string __id = "getDeviceIPAddress.(Z)Ljava/lang/String;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// One argument slot on the stack. No GC.KeepAlive is needed because no managed object is
		// passed.
		__args [0] = new JniArgumentValue (useIPv4);
		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_getDeviceInfoJson;
#pragma warning disable 0169
	static Delegate GetGetDeviceInfoJsonHandler ()
	{
		if (cb_getDeviceInfoJson == null)
			cb_getDeviceInfoJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_GetDeviceInfoJson));
		return cb_getDeviceInfoJson;
	}

	/// <summary>
	/// Entry point for a managed override of GetDeviceInfoJson. There is no return value to marshal
	/// back to Java.
	/// </summary>
	static void n_GetDeviceInfoJson (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.GetDeviceInfoJson ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java getDeviceInfoJson with signature ()V. Nothing comes back here, so any result it
	/// builds stays on the Java side.
	/// </summary>
	[Register ("getDeviceInfoJson", "()V", "GetGetDeviceInfoJsonHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void GetDeviceInfoJson ()
	{
		const string __id = "getDeviceInfoJson.()V";
		// A Java exception raised by the method surfaces to the managed caller through this invoke
		// call. The same applies to every InvokeVirtual call in this file.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_getDeviceParams;
#pragma warning disable 0169
	static Delegate GetGetDeviceParamsHandler ()
	{
		if (cb_getDeviceParams == null)
			cb_getDeviceParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_GetDeviceParams));
		return cb_getDeviceParams;
	}

	static void n_GetDeviceParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.GetDeviceParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Same no-argument, no-result call as GetDeviceInfoJson, sent to Java getDeviceParams.
	/// </summary>
	[Register ("getDeviceParams", "()V", "GetGetDeviceParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void GetDeviceParams ()
	{
		const string __id = "getDeviceParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_installedApps_Landroid_content_pm_PackageManager_;
#pragma warning disable 0169
	static Delegate GetInstalledApps_Landroid_content_pm_PackageManager_Handler ()
	{
		if (cb_installedApps_Landroid_content_pm_PackageManager_ == null)
			cb_installedApps_Landroid_content_pm_PackageManager_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InstalledApps_Landroid_content_pm_PackageManager_));
		return cb_installedApps_Landroid_content_pm_PackageManager_;
	}

	/// <summary>
	/// Entry point for an InstalledApps override. The PackageManager handle is wrapped with
	/// DoNotTransfer, so the JNI frame keeps ownership of it.
	/// </summary>
	static void n_InstalledApps_Landroid_content_pm_PackageManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkgmngr)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.PM.PackageManager? pkgmngr = global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageManager> (native_pkgmngr, JniHandleOwnership.DoNotTransfer)!;
		__this.InstalledApps (pkgmngr);
	}
#pragma warning restore 0169

	/// <summary>
	/// Hands the given PackageManager to Java installedApps. This is one of the few calls here that
	/// carries an object reference.
	/// </summary>
	[Register ("installedApps", "(Landroid/content/pm/PackageManager;)V", "GetInstalledApps_Landroid_content_pm_PackageManager_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void InstalledApps (global::Android.Content.PM.PackageManager? pkgmngr)
	{
		const string __id = "installedApps.(Landroid/content/pm/PackageManager;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pkgmngr is sent as Java null. GC.KeepAlive in the finally block keeps its
			// handle valid until the call returns.
			__args [0] = new JniArgumentValue ((pkgmngr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pkgmngr).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (pkgmngr);
		}
	}

	static Delegate? cb_setBluetoothParams;
#pragma warning disable 0169
	static Delegate GetSetBluetoothParamsHandler ()
	{
		if (cb_setBluetoothParams == null)
			cb_setBluetoothParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetBluetoothParams));
		return cb_setBluetoothParams;
	}

	static void n_SetBluetoothParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBluetoothParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setBluetoothParams. JNI looks up the Register string, not the C# name, so the two
	/// can differ in case but the Register string must match Java exactly.
	/// </summary>
	[Register ("setBluetoothParams", "()V", "GetSetBluetoothParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetBluetoothParams ()
	{
		const string __id = "setBluetoothParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setBuildParameters;
#pragma warning disable 0169
	static Delegate GetSetBuildParametersHandler ()
	{
		if (cb_setBuildParameters == null)
			cb_setBuildParameters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetBuildParameters));
		return cb_setBuildParameters;
	}

	static void n_SetBuildParameters (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBuildParameters ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setBuildParameters with no arguments. Its effect is confined to the Java object.
	/// </summary>
	[Register ("setBuildParameters", "()V", "GetSetBuildParametersHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetBuildParameters ()
	{
		const string __id = "setBuildParameters.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setBuildVersion;
#pragma warning disable 0169
	static Delegate GetSetBuildVersionHandler ()
	{
		if (cb_setBuildVersion == null)
			cb_setBuildVersion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetBuildVersion));
		return cb_setBuildVersion;
	}

	static void n_SetBuildVersion (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBuildVersion ();
	}
#pragma warning restore 0169

	[Register ("setBuildVersion", "()V", "GetSetBuildVersionHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetBuildVersion ()
	{
		// This key must repeat the Register name and signature exactly. A mismatch fails only at
		// run time, when the method is first looked up.
		const string __id = "setBuildVersion.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setGlobalParams;
#pragma warning disable 0169
	static Delegate GetSetGlobalParamsHandler ()
	{
		if (cb_setGlobalParams == null)
			cb_setGlobalParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetGlobalParams));
		return cb_setGlobalParams;
	}

	static void n_SetGlobalParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGlobalParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setGlobalParams. On a managed subclass the call is made non-virtually, so an
	/// override that calls base reaches the Java body.
	/// </summary>
	[Register ("setGlobalParams", "()V", "GetSetGlobalParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetGlobalParams ()
	{
		const string __id = "setGlobalParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setLocationParams_DD;
#pragma warning disable 0169
	static Delegate GetSetLocationParams_DDHandler ()
	{
		if (cb_setLocationParams_DD == null)
			cb_setLocationParams_DD = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPDD_V (n_SetLocationParams_DD));
		return cb_setLocationParams_DD;
	}

	/// <summary>
	/// Both doubles arrive by value, so only the instance handle needs to be turned back into a
	/// managed object before dispatch.
	/// </summary>
	static void n_SetLocationParams_DD (IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetLocationParams (latitude, longitude);
	}
#pragma warning restore 0169

	[Register ("setLocationParams", "(DD)V", "GetSetLocationParams_DDHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetLocationParams (double latitude, double longitude)
	{
		const string __id = "setLocationParams.(DD)V";
		// The slots go in the order latitude, longitude to match the (DD) signature. Both are
		// doubles, so a swap would pass every type check and reach Java unnoticed.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (latitude);
		__args [1] = new JniArgumentValue (longitude);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setPackageManagerParams;
#pragma warning disable 0169
	static Delegate GetSetPackageManagerParamsHandler ()
	{
		if (cb_setPackageManagerParams == null)
			cb_setPackageManagerParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetPackageManagerParams));
		return cb_setPackageManagerParams;
	}

	static void n_SetPackageManagerParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPackageManagerParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setPackageManagerParams. Unlike InstalledApps, it takes no PackageManager
	/// argument.
	/// </summary>
	[Register ("setPackageManagerParams", "()V", "GetSetPackageManagerParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetPackageManagerParams ()
	{
		const string __id = "setPackageManagerParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setRemainingParams;
#pragma warning disable 0169
	static Delegate GetSetRemainingParamsHandler ()
	{
		if (cb_setRemainingParams == null)
			cb_setRemainingParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetRemainingParams));
		return cb_setRemainingParams;
	}

	static void n_SetRemainingParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetRemainingParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setRemainingParams with no arguments and no result.
	/// </summary>
	[Register ("setRemainingParams", "()V", "GetSetRemainingParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetRemainingParams ()
	{
		const string __id = "setRemainingParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setSecurityParams;
#pragma warning disable 0169
	static Delegate GetSetSecurityParamsHandler ()
	{
		if (cb_setSecurityParams == null)
			cb_setSecurityParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetSecurityParams));
		return cb_setSecurityParams;
	}

	static void n_SetSecurityParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSecurityParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setSecurityParams. As with the other setters, any exception it throws becomes a
	/// managed exception here.
	/// </summary>
	[Register ("setSecurityParams", "()V", "GetSetSecurityParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetSecurityParams ()
	{
		const string __id = "setSecurityParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setSoftwareWarnings_Ljava_util_ArrayList_;
#pragma warning disable 0169
	static Delegate GetSetSoftwareWarnings_Ljava_util_ArrayList_Handler ()
	{
		if (cb_setSoftwareWarnings_Ljava_util_ArrayList_ == null)
			cb_setSoftwareWarnings_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSoftwareWarnings_Ljava_util_ArrayList_));
		return cb_setSoftwareWarnings_Ljava_util_ArrayList_;
	}

	static void n_SetSoftwareWarnings_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_warning)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming java.util.ArrayList as a managed IList without taking ownership of
		// the handle, then passes it to the virtual setter.
		global::System.Collections.IList? warning = global::Android.Runtime.JavaList.FromJniHandle (native_warning, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSoftwareWarnings (warning);
	}
#pragma warning restore 0169

	/// <summary>
	/// Sends a managed list to Java setSoftwareWarnings, whose signature takes a
	/// java.util.ArrayList.
	/// </summary>
	[Register ("setSoftwareWarnings", "(Ljava/util/ArrayList;)V", "GetSetSoftwareWarnings_Ljava_util_ArrayList_Handler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetSoftwareWarnings (global::System.Collections.IList? warning)
	{
		const string __id = "setSoftwareWarnings.(Ljava/util/ArrayList;)V";
		// Turns the managed list into a local JNI reference before the call. The finally block
		// deletes that reference and keeps the managed list alive until Java has returned.
		IntPtr native_warning = global::Android.Runtime.JavaList.ToLocalJniHandle (warning);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_warning);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_warning);
			GC.KeepAlive (warning);
		}
	}

	static Delegate? cb_setSystemParams;
#pragma warning disable 0169
	static Delegate GetSetSystemParamsHandler ()
	{
		if (cb_setSystemParams == null)
			cb_setSystemParams = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetSystemParams));
		return cb_setSystemParams;
	}

	static void n_SetSystemParams (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSystemParams ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setSystemParams with no arguments and no result.
	/// </summary>
	[Register ("setSystemParams", "()V", "GetSetSystemParamsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetSystemParams ()
	{
		const string __id = "setSystemParams.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setTelephonyPermissions;
#pragma warning disable 0169
	static Delegate GetSetTelephonyPermissionsHandler ()
	{
		if (cb_setTelephonyPermissions == null)
			cb_setTelephonyPermissions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetTelephonyPermissions));
		return cb_setTelephonyPermissions;
	}

	static void n_SetTelephonyPermissions (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTelephonyPermissions ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setTelephonyPermissions. Its managed entry point is n_SetTelephonyPermissions,
	/// reached through GetSetTelephonyPermissionsHandler.
	/// </summary>
	[Register ("setTelephonyPermissions", "()V", "GetSetTelephonyPermissionsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetTelephonyPermissions ()
	{
		const string __id = "setTelephonyPermissions.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_setWifiPermissions;
#pragma warning disable 0169
	static Delegate GetSetWifiPermissionsHandler ()
	{
		if (cb_setWifiPermissions == null)
			cb_setWifiPermissions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetWifiPermissions));
		return cb_setWifiPermissions;
	}

	static void n_SetWifiPermissions (IntPtr jnienv, IntPtr native__this)
	{
		global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection __this = global::Java.Lang.Object.GetObject<global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetWifiPermissions ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setWifiPermissions, the last of the no-argument void calls in this class.
	/// </summary>
	[Register ("setWifiPermissions", "()V", "GetSetWifiPermissionsHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Calling members annotated with 'RequiresUnreferencedCodeAttribute' may break functionality when trimming application code.", Justification = "XA handler may use members not preserved by the trimmer.")]
	public virtual unsafe void SetWifiPermissions ()
	{
		const string __id = "setWifiPermissions.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Declared last, but it is only read inside member bodies and never by another static
	/// initializer, so it is always set before first use. The Java name here must match the
	/// Register attribute on the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/bellevo/argus/android/ddna/DeviceInfoCollection", typeof (global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoCollection));
}
