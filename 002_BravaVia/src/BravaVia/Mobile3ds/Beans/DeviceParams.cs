/*
 * Exposes a Java class's static device-parameter calls to C# through JNI. Each static member looks
 * up a Java static method by its name-and-signature key in the shared _members table, marshals its
 * arguments to JNI values, invokes the method and converts the result back. InitContext sends an
 * Android Context, InitDeviceParams sends two strings and returns a bool, and
 * IsDeviceParamInitialized and DeviceParamsJson read results back from the Java side. The three
 * string constants mirror registered Java fields. No state is kept in the managed class beyond the
 * member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/DeviceParams", DoNotGenerateAcw=true)]
	public sealed class DeviceParams : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/field[@name='PREFERENCE_FILE_APP_VERSION']"
		[Register ("PREFERENCE_FILE_APP_VERSION")]
		public const string PreferenceFileAppVersion = (string) "bravavia.safp.appVersion";

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/field[@name='PREFERENCE_FILE_REGID']"
		[Register ("PREFERENCE_FILE_REGID")]
		public const string PreferenceFileRegid = (string) "bravavia.safp.fcm.registration.ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/field[@name='STRONG_AUTH_DEVICEPARAM_PREFERENCE_FILE']"
		[Register ("STRONG_AUTH_DEVICEPARAM_PREFERENCE_FILE")]
		public const string StrongAuthDeviceparamPreferenceFile = (string) "STRONG_AUTH_DEVICEPARAM_PREFERENCE_FILE";

		/// <summary>
		/// JNI handle of the bound Java class, read from _members so that every lookup resolves
		/// through the same table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static member table, so the base Java.Lang.Object code resolves
		/// method IDs against this class's Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type that the base
		/// runtime uses to tell this bound type apart from managed subclasses when it dispatches
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal DeviceParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the Java class name and the managed type. Every member below
		/// finds its JNI method through this table by string key, so those keys must match the Java
		/// side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/DeviceParams", typeof (DeviceParams));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this instance, construction stops here and no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for the runtime type. SetHandle binds
				// it and takes ownership of the returned local reference. FinishCreateInstance
				// then completes the no-argument construction. The handle has to be set between
				// the two calls.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls the static Java getter and wraps the returned reference as a JSONObject;
		/// TransferLocalRef hands the local reference to the wrapper so it is released.
		/// </summary>
		public static unsafe Org.Json.JSONObject DeviceParamsJson {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/method[@name='getDeviceParamsJson' and count(parameter)=0]"
			[Register ("getDeviceParamsJson", "()Lorg/json/JSONObject;", "")]
			get {
				const string __id = "getDeviceParamsJson.()Lorg/json/JSONObject;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is a primitive boolean, so no reference has to be converted or released.
		/// </summary>
		public static unsafe bool IsDeviceParamInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/method[@name='isDeviceParamInitialized' and count(parameter)=0]"
			[Register ("isDeviceParamInitialized", "()Z", "")]
			get {
				const string __id = "isDeviceParamInitialized.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/method[@name='initContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initContext", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitContext (global::Android.Content.Context mContext)
		{
			const string __id = "initContext.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a Java null reference; otherwise the context's own
				// handle is passed.
				__args [0] = new JniArgumentValue (mContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed context reachable until the Java call returns, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (mContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='DeviceParams']/method[@name='initDeviceParams' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("initDeviceParams", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool InitDeviceParams (string fcmRegId, string deviceNickName)
		{
			const string __id = "initDeviceParams.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both strings become new Java string local references before the call. The finally
			// block deletes them even if the invocation throws.
			IntPtr native_fcmRegId = JNIEnv.NewString (fcmRegId);
			IntPtr native_deviceNickName = JNIEnv.NewString (deviceNickName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fcmRegId);
				__args [1] = new JniArgumentValue (native_deviceNickName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fcmRegId);
				JNIEnv.DeleteLocalRef (native_deviceNickName);
			}
		}

	}
}
