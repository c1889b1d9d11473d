using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']"
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/Err", DoNotGenerateAcw=true)]
	public partial class Err : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_AA']"
		[Register ("E_CAP_AA")]
		public const int ECapAa = (int) 53;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_ATC']"
		[Register ("E_CAP_ATC")]
		public const int ECapAtc = (int) 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_MODE']"
		[Register ("E_CAP_MODE")]
		public const int ECapMode = (int) 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_TDS']"
		[Register ("E_CAP_TDS")]
		public const int ECapTds = (int) 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_TRCC']"
		[Register ("E_CAP_TRCC")]
		public const int ECapTrcc = (int) 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_CAP_UN']"
		[Register ("E_CAP_UN")]
		public const int ECapUn = (int) 56;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_INVALID_ACTIVATIONCODE']"
		[Register ("E_INVALID_ACTIVATIONCODE")]
		public const int EInvalidActivationcode = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_INVALID_CALLBACK']"
		[Register ("E_INVALID_CALLBACK")]
		public const int EInvalidCallback = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_NETWORK']"
		[Register ("E_NETWORK")]
		public const int ENetwork = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_PROC_DEVLOCK']"
		[Register ("E_PROC_DEVLOCK")]
		public const int EProcDevlock = (int) 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_PROC_EXPIRED']"
		[Register ("E_PROC_EXPIRED")]
		public const int EProcExpired = (int) 44;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_PROC_SERVER']"
		[Register ("E_PROC_SERVER")]
		public const int EProcServer = (int) 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_PROC_XML']"
		[Register ("E_PROC_XML")]
		public const int EProcXml = (int) 43;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_SERVER_MSG']"
		[Register ("E_SERVER_MSG")]
		public const int EServerMsg = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_STORE_ACCESS']"
		[Register ("E_STORE_ACCESS")]
		public const int EStoreAccess = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_STORE_DELETE']"
		[Register ("E_STORE_DELETE")]
		public const int EStoreDelete = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_STORE_READ']"
		[Register ("E_STORE_READ")]
		public const int EStoreRead = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_STORE_WRITE']"
		[Register ("E_STORE_WRITE")]
		public const int EStoreWrite = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_TIMEOUT']"
		[Register ("E_TIMEOUT")]
		public const int ETimeout = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_TOTP_TIME']"
		[Register ("E_TOTP_TIME")]
		public const int ETotpTime = (int) 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_UNKNOWN']"
		[Register ("E_UNKNOWN")]
		public const int EUnknown = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_UNSUPPORTED_ENCODING']"
		[Register ("E_UNSUPPORTED_ENCODING")]
		public const int EUnsupportedEncoding = (int) 45;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_ACCOUNT']"
		[Register ("E_WRONG_ACCOUNT")]
		public const int EWrongAccount = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_ALGO']"
		[Register ("E_WRONG_ALGO")]
		public const int EWrongAlgo = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_CONNECTION_OBJ']"
		[Register ("E_WRONG_CONNECTION_OBJ")]
		public const int EWrongConnectionObj = (int) 39;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_CS']"
		[Register ("E_WRONG_CS")]
		public const int EWrongCs = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_ID']"
		[Register ("E_WRONG_ID")]
		public const int EWrongId = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_KEY']"
		[Register ("E_WRONG_KEY")]
		public const int EWrongKey = (int) 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_PIN']"
		[Register ("E_WRONG_PIN")]
		public const int EWrongPin = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_URL']"
		[Register ("E_WRONG_URL")]
		public const int EWrongUrl = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='E_WRONG_XML']"
		[Register ("E_WRONG_XML")]
		public const int EWrongXml = (int) 32;
		// The following are fields from: com.veltetec.aotp.lib.Err

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='S_FROM_SERVER']"
		[Register ("S_FROM_SERVER")]
		public const string SFromServer = (string) "Error in data from Server";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='S_GENERIC_NETWORK']"
		[Register ("S_GENERIC_NETWORK")]
		public const string SGenericNetwork = (string) "Unexpected network error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='S_INVALID_ACTIVATION_CODE']"
		[Register ("S_INVALID_ACTIVATION_CODE")]
		public const string SInvalidActivationCode = (string) "Invalid Activation Code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='S_INVALID_CALLBACK']"
		[Register ("S_INVALID_CALLBACK")]
		public const string SInvalidCallback = (string) "Invalid callback";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/field[@name='S_TIMEOUT']"
		[Register ("S_TIMEOUT")]
		public const string STimeout = (string) "Connection timed out";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static members and constructors of Err resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/Err", typeof (Err));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Err (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/constructor[@name='Err' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Err () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a subclass constructor has already set the handle.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Ownership of the local reference passes to the peer, and the peer then gets the
			// global reference it keeps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/method[@name='a' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("a", "(I)Lcom/veltetec/aotp/lib/OTPException;", "")]
		public static unsafe global::Com.Veltetec.Aotp.Lib.OTPException? A (int p0)
		{
			// The int goes by value, so there is no local reference to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetObject takes ownership of the returned local reference and gives back an existing
			// peer or a new one; it is null if Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTPException> (_members.StaticMethods.InvokeObjectMethod ("a.(I)Lcom/veltetec/aotp/lib/OTPException;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/method[@name='a' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("a", "(ILjava/lang/String;)Lcom/veltetec/aotp/lib/OTPException;", "")]
		public static unsafe global::Com.Veltetec.Aotp.Lib.OTPException? A (int p0, string? p1)
		{
			// Only the string argument needs a JNI local reference and cleanup; the int goes by
			// value.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(ILjava/lang/String;)Lcom/veltetec/aotp/lib/OTPException;", __args);
				// The managed wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTPException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Err']/method[@name='a' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("a", "(ILjava/lang/Throwable;)Lcom/veltetec/aotp/lib/OTPException;", "")]
		public static unsafe global::Com.Veltetec.Aotp.Lib.OTPException? A (int p0, global::Java.Lang.Throwable? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null Throwable is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(ILjava/lang/Throwable;)Lcom/veltetec/aotp/lib/OTPException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Aotp.Lib.OTPException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p1 reachable until the Java call has returned, so its handle cannot be
				// collected while Java is still using it.
				GC.KeepAlive (p1);
			}
		}
	}
}
