/*
 * Exposes the Java IVeltetecOTPComm interface to managed code in two parts: a class that holds its
 * string constants, and an invoker that wraps a Java object implementing the interface. Through
 * the invoker, SetCallback hands Java an IVeltetecAppCallback, and ProvisionRequest and
 * SyncRequest each pass one Hashtable. Each method looks up its JNI method ID once per invoker, on
 * the wrapped object's runtime class. That class is held as a global reference from construction
 * until Dispose. The static n_ methods and their handler factories carry calls from Java back into
 * a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.Network {
	/// <java-name>com/veltetec/aotp/lib/network/IVeltetecOTPComm</java-name>
	[global::System.Obsolete (@"Use the 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm' type. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/IVeltetecOTPComm", DoNotGenerateAcw=true)]
	public abstract partial class VeltetecOTPComm : global::Java.Lang.Object {

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class,
		/// so it only ever serves as a holder for constants.
		/// </summary>
		internal VeltetecOTPComm ()
		{
		}

		/// <summary>
		/// Each Register attribute names the Java field, but the C# value can differ from that
		/// name. Here ACCOUNT holds ACCOUNT_OBJ, and below ACCOUNTID holds USER_ID. Any comparison
		/// has to use the value, not the field name.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Account'. This class will be removed in a future release.")]
		[Register ("ACCOUNT")]
		public const string Account = (string) "ACCOUNT_OBJ";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Accountid'. This class will be removed in a future release.")]
		[Register ("ACCOUNTID")]
		public const string Accountid = (string) "USER_ID";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Accountkey'. This class will be removed in a future release.")]
		[Register ("ACCOUNTKEY")]
		public const string Accountkey = (string) "ACCOUNT_KEY";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Actcode'. This class will be removed in a future release.")]
		[Register ("ACTCODE")]
		public const string Actcode = (string) "ACTIVATION_CODE";

		/// <summary>
		/// The value is CONN_OBJEC, not a spelling of the field name CONNOBJ, so any text compared
		/// against it must match exactly.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Connobj'. This class will be removed in a future release.")]
		[Register ("CONNOBJ")]
		public const string Connobj = (string) "CONN_OBJEC";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Dlta'. This class will be removed in a future release.")]
		[Register ("DLTA")]
		public const string Dlta = (string) "DLTA";

		/// <summary>
		/// Done and Pinrequired both hold values with a CB_STATE_ prefix, unlike the field names
		/// they are registered under.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Done'. This class will be removed in a future release.")]
		[Register ("DONE")]
		public const string Done = (string) "CB_STATE_DONE";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.ErrCode'. This class will be removed in a future release.")]
		[Register ("ERR_CODE")]
		public const string ErrCode = (string) "ERR_CODE";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.ErrMsg'. This class will be removed in a future release.")]
		[Register ("ERR_MSG")]
		public const string ErrMsg = (string) "ERR_MSG";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Minpinlength'. This class will be removed in a future release.")]
		[Register ("MINPINLENGTH")]
		public const string Minpinlength = (string) "MINPINLENGTH";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Pinrequired'. This class will be removed in a future release.")]
		[Register ("PINREQUIRED")]
		public const string Pinrequired = (string) "CB_STATE_PINREQUIRED";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Pintype'. This class will be removed in a future release.")]
		[Register ("PINTYPE")]
		public const string Pintype = (string) "PIN_TYPE";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Pinvalue'. This class will be removed in a future release.")]
		[Register ("PINVALUE")]
		public const string Pinvalue = (string) "PIN_VALUE";

		/// <summary>
		/// The value INTERNAL_ERROR has no part in common with the registered name PLATFORM_MSG.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.PlatformMsg'. This class will be removed in a future release.")]
		[Register ("PLATFORM_MSG")]
		public const string PlatformMsg = (string) "INTERNAL_ERROR";

		/// <summary>
		/// The three request-type values are lowercase words, and ReqtypeReset holds softsync
		/// rather than a word matching its name.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.ReqtypeProvision'. This class will be removed in a future release.")]
		[Register ("REQTYPE_PROVISION")]
		public const string ReqtypeProvision = (string) "provisioning";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.ReqtypeReset'. This class will be removed in a future release.")]
		[Register ("REQTYPE_RESET")]
		public const string ReqtypeReset = (string) "softsync";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.ReqtypeUploadkeys'. This class will be removed in a future release.")]
		[Register ("REQTYPE_UPLOADKEYS")]
		public const string ReqtypeUploadkeys = (string) "uploadkeys";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Requesttype'. This class will be removed in a future release.")]
		[Register ("REQUESTTYPE")]
		public const string Requesttype = (string) "REQUESTTYPE";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.State'. This class will be removed in a future release.")]
		[Register ("STATE")]
		public const string State = (string) "CALLBACK_STATE";

		/// <summary>
		/// The status values are lowercase, so a case-sensitive comparison with uppercase text does
		/// not match them.
		/// </summary>
		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.StatusFailure'. This class will be removed in a future release.")]
		[Register ("STATUS_FAILURE")]
		public const string StatusFailure = (string) "fail";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.StatusSuccess'. This class will be removed in a future release.")]
		[Register ("STATUS_SUCCESS")]
		public const string StatusSuccess = (string) "success";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.StatusWarn'. This class will be removed in a future release.")]
		[Register ("STATUS_WARN")]
		public const string StatusWarn = (string) "warn";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Url'. This class will be removed in a future release.")]
		[Register ("URL")]
		public const string Url = (string) "URL";

		[global::System.Obsolete (@"Use 'Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm.Xml'. This class will be removed in a future release.")]
		[Register ("XML")]
		public const string Xml = (string) "XML";
	}

	/// <java-name>com/veltetec/aotp/lib/network/IVeltetecOTPComm</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/IVeltetecOTPComm", DoNotGenerateAcw=true)]
	internal partial class IVeltetecOTPCommInvoker : global::Java.Lang.Object, global::Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm {

		/// <summary>
		/// This is the class reference of the interface type itself, owned by _members; Validate
		/// tests handles against it, while class_ref holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and
		/// deleted in Dispose; every method ID lookup uses it.
		/// </summary>
		IntPtr class_ref;

		public static new IVeltetecOTPComm? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVeltetecOTPComm> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement IVeltetecOTPComm, before the base
		/// constructor takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.veltetec.aotp.lib.network.IVeltetecOTPComm'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then clearing the field keeps a second Dispose from deleting
			// the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVeltetecOTPCommInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would become invalid when the JNI
			// frame ends, so a global copy is kept and the local one is deleted at once.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static delegate is shared by all invokers, while the method ID field below belongs
		/// to each instance and is filled on first use.
		/// </summary>
		static Delegate? cb_provisionRequest_Ljava_util_Hashtable_;
		IntPtr id_provisionRequest_Ljava_util_Hashtable_;

		/// <java-name>provisionRequest</java-name>
		[global::Android.Runtime.Register ("provisionRequest", "(Ljava/util/Hashtable;)V", "GetProvisionRequest_Ljava_util_Hashtable_Handler")]
		public unsafe void ProvisionRequest (global::Java.Util.Hashtable? p0)
		{
			// The ID is looked up on class_ref, the wrapped object's concrete class, not on the
			// interface reference.
			if (id_provisionRequest_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_provisionRequest_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "provisionRequest", "(Ljava/util/Hashtable;)V");
			JValue* __args = stackalloc JValue [1];
			// The Hashtable travels by its existing handle, so unlike a string argument no local
			// reference is made here and none is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_provisionRequest_Ljava_util_Hashtable_, __args);
		}

		static void n_ProvisionRequest_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java calls land here with handles owned by the JNI frame, hence DoNotTransfer; the
			// this object is asserted non-null, while the Hashtable wrapper may be null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProvisionRequest (p0);
		}

		static Delegate GetProvisionRequest_Ljava_util_Hashtable_Handler ()
		{
			// This factory is named in ProvisionRequest's Register attribute; the delegate is
			// built once and stored statically so native code keeps a live target.
			if (cb_provisionRequest_Ljava_util_Hashtable_ == null)
				cb_provisionRequest_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProvisionRequest_Ljava_util_Hashtable_);
			return cb_provisionRequest_Ljava_util_Hashtable_;
		}

		static Delegate? cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_;
		IntPtr id_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_;

		/// <java-name>setCallback</java-name>
		[global::Android.Runtime.Register ("setCallback", "(Lcom/veltetec/aotp/lib/network/IVeltetecAppCallback;)V", "GetSetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_Handler")]
		public unsafe void SetCallback (global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback? p0)
		{
			// SetCallback has the same shape as ProvisionRequest: a lazily cached method ID, one
			// object argument and a void call.
			if (id_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/veltetec/aotp/lib/network/IVeltetecAppCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_, __args);
		}

		static void n_SetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming callback handle is wrapped as IVeltetecAppCallback without taking
			// ownership and then passed to the managed SetCallback.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}

		static Delegate GetSetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_Handler ()
		{
			if (cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ == null)
				cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_);
			return cb_setCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_;
		}

		static Delegate? cb_syncRequest_Ljava_util_Hashtable_;
		IntPtr id_syncRequest_Ljava_util_Hashtable_;

		/// <java-name>syncRequest</java-name>
		[global::Android.Runtime.Register ("syncRequest", "(Ljava/util/Hashtable;)V", "GetSyncRequest_Ljava_util_Hashtable_Handler")]
		public unsafe void SyncRequest (global::Java.Util.Hashtable? p0)
		{
			// SyncRequest differs from ProvisionRequest only in the Java method name it looks up
			// and calls.
			if (id_syncRequest_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_syncRequest_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "syncRequest", "(Ljava/util/Hashtable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_syncRequest_Ljava_util_Hashtable_, __args);
		}

		static void n_SyncRequest_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// This receiver for SyncRequest works like the other n_ methods: it wraps without
			// ownership and then dispatches through the interface.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPComm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncRequest (p0);
		}

		static Delegate GetSyncRequest_Ljava_util_Hashtable_Handler ()
		{
			// The cached delegate casts to the two-pointer, one-object signature that matches this
			// receiver.
			if (cb_syncRequest_Ljava_util_Hashtable_ == null)
				cb_syncRequest_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SyncRequest_Ljava_util_Hashtable_);
			return cb_syncRequest_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// _members ties the JNI type name to this invoker type and supplies both the interface
		/// class reference and ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/network/IVeltetecOTPComm", typeof (IVeltetecOTPCommInvoker));
	}

}
