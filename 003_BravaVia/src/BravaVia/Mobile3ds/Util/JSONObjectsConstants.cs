using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Util {
	/// <summary>
	/// <para>description : common constants class containing all key constants used for json string</para>
	/// <java-name>
	/// com/ca/mobile3ds/util/JSONObjectsConstants
	/// </java-name>
	/// </summary>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/util/JSONObjectsConstants", DoNotGenerateAcw=true)]
	public partial class JSONObjectsConstants : global::Java.Lang.Object {

		/// <summary>
		/// <para>Account id request parameter</para>
		/// <java-name>
		/// ACCOUNT_ID
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ACCOUNT_ID")]
		public const string AccountId = (string) "account_id";

		/// <summary>
		/// <para>Account ids request parameter</para>
		/// <java-name>
		/// ACCOUNT_IDS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ACCOUNT_IDS")]
		public const string AccountIds = (string) "account_ids";

		/// <summary>
		/// <para>Account type request parameter</para>
		/// <java-name>
		/// ACCOUNT_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ACCOUNT_TYPE")]
		public const string AccountType = (string) "account_type";

		/// <summary>
		/// <para>Activation code request parameter</para>
		/// <java-name>
		/// ACTIVATION_CODE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVATION_CODE")]
		public const string ActivationCode = (string) "activation_code";

		/// <summary>
		/// <para>Activation data response parameter</para>
		/// <java-name>
		/// ACTIVATION_PARAMS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVATION_PARAMS")]
		public const string ActivationParams = (string) "activation_params";

		/// <summary>
		/// <para>AdditionalInput request parameter</para>
		/// <java-name>
		/// ADDITIONAL_INPUT
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ADDITIONAL_INPUT")]
		public const string AdditionalInput = (string) "additional_input";

		/// <summary>
		/// <para>Attempt Again response parameter</para>
		/// <java-name>
		/// ATTEMPT_AGAIN
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ATTEMPT_AGAIN")]
		public const string AttemptAgain = (string) "attempt_again";

		/// <summary>
		/// <para>Auth confirmation(0/1) request parameter</para>
		/// <java-name>
		/// AUTHENTICATION_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTHENTICATION_TYPE")]
		public const string AuthenticationType = (string) "authentication_type";

		/// <summary>
		/// <para>AuthFLow key request parameter</para>
		/// <java-name>
		/// AUTHFLOW_KEY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTHFLOW_KEY")]
		public const string AuthflowKey = (string) "auth_flow";

		/// <summary>
		/// <para>Auth Method request parameter</para>
		/// <java-name>
		/// AUTH_METHOD
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_METHOD")]
		public const string AuthMethod = (string) "auth_method";

		/// <summary>
		/// <para>MFP preferences request parameter </para>
		/// <java-name>
		/// AUTH_METHOD_PREFERENCES_KEY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_METHOD_PREFERENCES_KEY")]
		public const string AuthMethodPreferencesKey = (string) "auth_method_preference";

		/// <summary>
		/// <para>Number of strikes request parameter</para>
		/// <java-name>
		/// AUTH_NSTRIKES
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTH_NSTRIKES")]
		public const string AuthNstrikes = (string) "auth_nstrikes";

		/// <summary>
		/// <para>Auto enroll id request parameter</para>
		/// <java-name>
		/// AUTO_ENROLL_ID
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("AUTO_ENROLL_ID")]
		public const string AutoEnrollId = (string) "auto_enroll_id";

		/// <summary>
		/// <para>UTF-8 character set name</para>
		/// <java-name>
		/// CHARSET_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("CHARSET_NAME")]
		public const string CharsetName = (string) "UTF-8";

		/// <summary>
		/// <para>Cred Type request parameter</para>
		/// <java-name>
		/// CREDENTIAL_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("CREDENTIAL_TYPE")]
		public const string CredentialType = (string) "credential_type";

		/// <summary>
		/// <para>device data request parameter</para>
		/// <java-name>
		/// DATA
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DATA")]
		public const string Data = (string) "requestJson";

		/// <summary>
		/// <para>Device Credential request parameter</para>
		/// <java-name>
		/// DEVICE_CREDENTIAL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_CREDENTIAL")]
		public const string DeviceCredential = (string) "device_credential";

		/// <summary>
		/// <para>0 device credential</para>
		/// <java-name>
		/// DEVICE_CREDENTIAL_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_CREDENTIAL_TYPE")]
		public const string DeviceCredentialType = (string) "0";

		/// <summary>
		/// <para>Device credential profile request parameter</para>
		/// <java-name>
		/// DEVICE_CRED_PROFILE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_CRED_PROFILE")]
		public const string DeviceCredProfile = (string) "device_profile_name";

		/// <summary>
		/// <para>Device params in auth method response object</para>
		/// <java-name>
		/// DEVICE_PARAMS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_PARAMS")]
		public const string DeviceParams = (string) "device_params";

		/// <java-name>
		/// DEVICE_PIN_LENGTH
		/// </java-name>
		[global::Android.Runtime.Register ("DEVICE_PIN_LENGTH")]
		public const int DevicePinLength = (int) 6;

		/// <summary>
		/// <para>Display name request parameter</para>
		/// <java-name>
		/// DISPLAY_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("DISPLAY_NAME")]
		public const string DisplayName = (string) "display_name";

		/// <summary>
		/// <para>Entry string</para>
		/// <java-name>
		/// ENTRY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ENTRY")]
		public const string Entry = (string) " Entry";

		/// <summary>
		/// <para>JS_DATA error key</para>
		/// <java-name>
		/// ERROR
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ERROR")]
		public const string Error = (string) "error";

		/// <summary>
		/// <para>Error code request parameter</para>
		/// <java-name>
		/// ERROR_CODE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ERROR_CODE")]
		public const string ErrorCode = (string) "error_code";

		/// <summary>
		/// <para>Error message request parameter</para>
		/// <java-name>
		/// ERROR_MESSAGE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ERROR_MESSAGE")]
		public const string ErrorMessage = (string) "error_message";

		/// <summary>
		/// <para>Exit string</para>
		/// <java-name>
		/// EXIT
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("EXIT")]
		public const string Exit = (string) " Exit";

		/// <summary>
		/// <para>JS_DATA failure key</para>
		/// <java-name>
		/// FAILURE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("FAILURE")]
		public const string Failure = (string) "failure";

		/// <java-name>
		/// FINGER_PIN_LENGTH
		/// </java-name>
		[global::Android.Runtime.Register ("FINGER_PIN_LENGTH")]
		public const int FingerPinLength = (int) 6;

		/// <summary>
		/// <para>Auto enroll auth method string</para>
		/// <java-name>
		/// FLOW_AUTOENROLL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("FLOW_AUTOENROLL")]
		public const string FlowAutoenroll = (string) "flow_autoenroll";

		/// <summary>
		/// <para>No auth flow string</para>
		/// <java-name>
		/// FLOW_NONE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("FLOW_NONE")]
		public const string FlowNone = (string) "flow_none";

		/// <summary>
		/// <para>Key request parameter</para>
		/// <java-name>
		/// KEY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("KEY")]
		public const string Key = (string) "key";

		/// <summary>
		/// <para>MasterAccount response object</para>
		/// <java-name>
		/// MASTER_ACCOUNT
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("MASTER_ACCOUNT")]
		public const string MasterAccount = (string) "master_account";

		/// <summary>
		/// <para>Master account password request parameter</para>
		/// <java-name>
		/// MASTER_ACCOUNT_PASSWORD
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("MASTER_ACCOUNT_PASSWORD")]
		public const string MasterAccountPassword = (string) "master_account_password";

		/// <summary>
		/// <para>MasterAccount Required request parameter</para>
		/// <java-name>
		/// MASTER_ACCOUNT_REQUIRED
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("MASTER_ACCOUNT_REQUIRED")]
		public const string MasterAccountRequired = (string) "master_account_required";

		/// <summary>
		/// <para>No pending transactions request parameter</para>
		/// <java-name>
		/// NO_PENDING_TRANSACTION
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("NO_PENDING_TRANSACTION")]
		public const string NoPendingTransaction = (string) "no_pending_transactions";

		/// <summary>
		/// <para>n strikes request parameter</para>
		/// <java-name>
		/// N_STRIKES_KEY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("N_STRIKES_KEY")]
		public const string NStrikesKey = (string) "nStrikes";

		/// <summary>
		/// <para>n strikes parameter</para>
		/// <java-name>
		/// N_STRIKES_VALUE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("N_STRIKES_VALUE")]
		public const int NStrikesValue = (int) 0;

		/// <summary>
		/// <para>Org name request parameter</para>
		/// <java-name>
		/// ORG_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("ORG_NAME")]
		public const string OrgName = (string) "org_name";

		/// <summary>
		/// <para>Password request parameter</para>
		/// <java-name>
		/// PASSWORD
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("PASSWORD")]
		public const string Password = (string) "password";

		/// <summary>
		/// <para>Profile Name request parameter</para>
		/// <java-name>
		/// PROFILE_NAME
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("PROFILE_NAME")]
		public const string ProfileName = (string) "profile_name";

		/// <summary>
		/// <para>Requestor app url response parameter</para>
		/// <java-name>
		/// REQUESTOR_APP_URL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("REQUESTOR_APP_URL")]
		public const string RequestorAppUrl = (string) "requestor_app_url";

		/// <summary>
		/// <para>Save Account failure string</para>
		/// <java-name>
		/// SAVE_ACCT_FAILURE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("SAVE_ACCT_FAILURE")]
		public const string SaveAcctFailure = (string) "SAVE_ACCT_FAILURE";

		/// <summary>
		/// <para>Transaction Id request parameter</para>
		/// <java-name>
		/// SA_TRANSACTION_ID
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("SA_TRANSACTION_ID")]
		public const string SaTransactionId = (string) "sa_transaction_id";

		/// <summary>
		/// <para>server url request parameter</para>
		/// <java-name>
		/// SERVER_URL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("SERVER_URL")]
		public const string ServerUrl = (string) "server_url";

		/// <summary>
		/// <para>signing data response parameter</para>
		/// <java-name>
		/// SIGNING_DATA
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("SIGNING_DATA")]
		public const string SigningData = (string) "signing_data";

		/// <summary>
		/// <para>Status parameter</para>
		/// <java-name>
		/// STATUS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("STATUS")]
		public const string Status = (string) "status";

		/// <summary>
		/// <para>JS_DATA success key</para>
		/// <java-name>
		/// SUCCESS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("SUCCESS")]
		public const string Success = (string) "success";

		/// <summary>
		/// <para>Transaction Message request parameter</para>
		/// <java-name>
		/// TRANSACTION_MESSAGE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TRANSACTION_MESSAGE")]
		public const string TransactionMessage = (string) "transaction_message";

		/// <summary>
		/// <para>Response parameter</para>
		/// <java-name>
		/// TRANSACTION_REF_ID
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TRANSACTION_REF_ID")]
		public const string TransactionRefId = (string) "transaction_ref_id";

		/// <summary>
		/// <para>transaction auth method request parameter</para>
		/// <java-name>
		/// TRANS_AUTH_METHOD_KEY
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("TRANS_AUTH_METHOD_KEY")]
		public const string TransAuthMethodKey = (string) "transAuthMethod";

		/// <summary>
		/// <para>User accounts response parameter</para>
		/// <java-name>
		/// USER_ACCOUNTS
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("USER_ACCOUNTS")]
		public const string UserAccounts = (string) "user_accounts";

		/// <summary>
		/// <para>User credential response parameter</para>
		/// <java-name>
		/// USER_CREDENTIAL
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("USER_CREDENTIAL")]
		public const string UserCredential = (string) "user_credential";

		/// <summary>
		/// <para>1 user credential</para>
		/// <java-name>
		/// USER_CREDENTIAL_TYPE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("USER_CREDENTIAL_TYPE")]
		public const string UserCredentialType = (string) "1";

		/// <summary>
		/// <para>User credential profile request parameter</para>
		/// <java-name>
		/// USER_CRED_PROFILE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("USER_CRED_PROFILE")]
		public const string UserCredProfile = (string) "user_profile_name";

		/// <summary>
		/// <para>Value request parameter</para>
		/// <java-name>
		/// VALUE
		/// </java-name>
		/// </summary>
		[global::Android.Runtime.Register ("VALUE")]
		public const string Value = (string) "value";

		/// <summary>
		/// class_ref gives the JNI handle of the Java JSONObjectsConstants class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides bind this wrapper to the JSONObjectsConstants Java class through the
		/// shared _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class is the Java class this binding maps to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The threshold type is the managed peer type named in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps a Java reference that already exists, with the ownership given by
		/// transfer.
		/// </summary>
		protected JSONObjectsConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class path here must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/util/JSONObjectsConstants", typeof (JSONObjectsConstants));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='JSONObjectsConstants']/constructor[@name='JSONObjectsConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JSONObjectsConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing more is done if a Java object is already bound, so a second Java instance is
			// never made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The Java object is created with the no-argument constructor signature.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The wrapper takes over the local reference before FinishCreateInstance runs the Java
			// constructor.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
