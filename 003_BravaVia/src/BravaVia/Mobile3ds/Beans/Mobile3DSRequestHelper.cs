/*
 * Exposes static methods of a Java request-helper class to C#, each returning a request as a
 * string built on the Java side. Every method follows one path: managed arguments become JNI
 * values, the static Java method is looked up through the shared _members by name plus JNI
 * signature and invoked, and the returned Java string becomes a managed string. Strings become new
 * local references, wrapped Java objects pass their existing handles, and null passes a zero
 * handle. A finally block deletes each local reference the method made and keeps wrapped arguments
 * reachable, whether the call returned or threw. _members is the only state the methods share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']"
	[global::Android.Runtime.Register("com/ca/mobile3ds/beans/Mobile3DSRequestHelper", DoNotGenerateAcw=true)]
	public class Mobile3DSRequestHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for this Java class, keyed by its JNI class name and mapped to this
		/// managed type; every constructor and method below resolves its Java member through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ca/mobile3ds/beans/Mobile3DSRequestHelper", typeof (Mobile3DSRequestHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that the static calls go
		/// through.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared _members, so instance calls on any object of this type
		/// resolve members against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this wrapper was
		/// declared for, so it can compare an object's actual type against them when dispatching
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object of this class already exists and needs a managed wrapper;
		/// transfer says whether the wrapper takes over the passed reference or leaves it to the
		/// caller.
		/// </summary>
		protected Mobile3DSRequestHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/constructor[@name='Mobile3DSRequestHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Mobile3DSRequestHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object was already bound to a Java instance before
			// this body ran, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type from GetType(), so a managed subclass
			// gets an instance of its own Java class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference to this wrapper; TransferLocalRef means the wrapper
			// takes it over, so it is not deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor "()V" on the object bound above, which needs
			// the handle to be set first.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountActivationAcknowledgementRequest' and count(parameter)=5 and parameter[1][@type='bravavia.mobile3ds.aotp.Mobile3DSAccount'] and parameter[2][@type='bravavia.mobile3ds.aotp.Mobile3DSAccount'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createAccountActivationAcknowledgementRequest", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;ZLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? CreateAccountActivationAcknowledgementRequest (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount? mobile3DSAccount, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount? masterAccount, bool isDBFailure, string? sa_transaction_id, string? autoEnrollId)
		{
			// Each string becomes a new JNI local reference that the finally block must free; a
			// null string yields a zero handle, which Java receives as null.
			IntPtr native_sa_transaction_id = JNIEnv.NewString (sa_transaction_id);
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			try {
				// Five argument slots on the stack, filled in the order of the JNI signature: two
				// account objects, a boolean (Z) and two strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Account objects go by their existing handle rather than a new reference, so
				// nothing is deleted for them later; a null account becomes a zero handle, that
				// is, Java null.
				__args [0] = new JniArgumentValue ((mobile3DSAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mobile3DSAccount).Handle);
				__args [1] = new JniArgumentValue ((masterAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) masterAccount).Handle);
				__args [2] = new JniArgumentValue (isDBFailure);
				__args [3] = new JniArgumentValue (native_sa_transaction_id);
				__args [4] = new JniArgumentValue (native_autoEnrollId);
				// The lookup key is the Java method name, a dot, then its JNI signature; the slots
				// filled above must agree with it in count, order and type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAccountActivationAcknowledgementRequest.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;ZLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef frees the returned string's local reference once the managed
				// string is made; a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so neither string reference outlives this
				// call.
				JNIEnv.DeleteLocalRef (native_sa_transaction_id);
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
			// Keeps both account wrappers reachable until the Java call is done, so their handles
			// are not released while Java still uses them.
			GC.KeepAlive (mobile3DSAccount);
			GC.KeepAlive (masterAccount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountActivationRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createAccountActivationRequest", "(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string? CreateAccountActivationRequest (string? transactionId, string? activationCode, bool isMasterAccountPresent)
		{
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_activationCode = JNIEnv.NewString (activationCode);
			try {
				// Worked example: ("t1", "c1", true) puts the two string references in slots 0 and
				// 1 and the boolean in slot 2, matching "(Ljava/lang/String;Ljava/lang/String;Z)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionId);
				__args [1] = new JniArgumentValue (native_activationCode);
				__args [2] = new JniArgumentValue (isMasterAccountPresent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAccountActivationRequest.(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string references need freeing; no wrapped object is passed, so
				// there is no KeepAlive here.
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_activationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountDeletionRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createAccountDeletionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? CreateAccountDeletionRequest (string? accountId, string? accountType, string? deviceCredProfile, string? userCredProfile, string? orgName)
		{
			// Five string arguments, each turned into its own local reference; the finally block
			// deletes all five.
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_accountType = JNIEnv.NewString (accountType);
			IntPtr native_deviceCredProfile = JNIEnv.NewString (deviceCredProfile);
			IntPtr native_userCredProfile = JNIEnv.NewString (userCredProfile);
			IntPtr native_orgName = JNIEnv.NewString (orgName);
			try {
				// Slots follow the parameter order: account id, account type, the two profile
				// strings, then org name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_accountType);
				__args [2] = new JniArgumentValue (native_deviceCredProfile);
				__args [3] = new JniArgumentValue (native_userCredProfile);
				__args [4] = new JniArgumentValue (native_orgName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAccountDeletionRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_accountType);
				JNIEnv.DeleteLocalRef (native_deviceCredProfile);
				JNIEnv.DeleteLocalRef (native_userCredProfile);
				JNIEnv.DeleteLocalRef (native_orgName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountVerificationRequest' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("createAccountVerificationRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? CreateAccountVerificationRequest (string? accountId, string? orgName, string? profileName, string? masterAccountPassword, string? autoEnrollId, string? authMethod, string? authNstrikes)
		{
			// Seven string arguments, including masterAccountPassword, each turned into its own
			// local reference.
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_orgName = JNIEnv.NewString (orgName);
			IntPtr native_profileName = JNIEnv.NewString (profileName);
			IntPtr native_masterAccountPassword = JNIEnv.NewString (masterAccountPassword);
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			IntPtr native_authMethod = JNIEnv.NewString (authMethod);
			IntPtr native_authNstrikes = JNIEnv.NewString (authNstrikes);
			try {
				// Slot order must stay the same as the parameter order: the signature only says
				// String seven times, so a swapped pair would still match it and reach Java in the
				// wrong place.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_orgName);
				__args [2] = new JniArgumentValue (native_profileName);
				__args [3] = new JniArgumentValue (native_masterAccountPassword);
				__args [4] = new JniArgumentValue (native_autoEnrollId);
				__args [5] = new JniArgumentValue (native_authMethod);
				__args [6] = new JniArgumentValue (native_authNstrikes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAccountVerificationRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the seven references is deleted whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_orgName);
				JNIEnv.DeleteLocalRef (native_profileName);
				JNIEnv.DeleteLocalRef (native_masterAccountPassword);
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
				JNIEnv.DeleteLocalRef (native_authMethod);
				JNIEnv.DeleteLocalRef (native_authNstrikes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAuthenticateTransactionRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("createAuthenticateTransactionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? CreateAuthenticateTransactionRequest (string? serverUrl, string? accountId, string? transactionId, string? otp, string? authTypeMethod, string? nStrikes)
		{
			// Same pattern with six strings; serverUrl, otp and the others reach Java only as
			// string references, with no object handles involved.
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_otp = JNIEnv.NewString (otp);
			IntPtr native_authTypeMethod = JNIEnv.NewString (authTypeMethod);
			IntPtr native_nStrikes = JNIEnv.NewString (nStrikes);
			try {
				// Slots 0 to 5 hold server URL, account id, transaction id, OTP, auth method and
				// strike count, matching the six String entries of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_serverUrl);
				__args [1] = new JniArgumentValue (native_accountId);
				__args [2] = new JniArgumentValue (native_transactionId);
				__args [3] = new JniArgumentValue (native_otp);
				__args [4] = new JniArgumentValue (native_authTypeMethod);
				__args [5] = new JniArgumentValue (native_nStrikes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAuthenticateTransactionRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_otp);
				JNIEnv.DeleteLocalRef (native_authTypeMethod);
				JNIEnv.DeleteLocalRef (native_nStrikes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAutoEnrollmentRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='org.json.JSONObject']]"
		[Register ("createAutoEnrollmentRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public static unsafe string? CreateAutoEnrollmentRequest (string? autoEnrollId, string? autoEnrollOtp, string? authTypeMethod, string? nStrikes, global::Org.Json.JSONObject? deviceParamsJson)
		{
			// Only the four strings get new references here; the JSON object is passed by its
			// existing handle.
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			IntPtr native_autoEnrollOtp = JNIEnv.NewString (autoEnrollOtp);
			IntPtr native_authTypeMethod = JNIEnv.NewString (authTypeMethod);
			IntPtr native_nStrikes = JNIEnv.NewString (nStrikes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_autoEnrollId);
				__args [1] = new JniArgumentValue (native_autoEnrollOtp);
				__args [2] = new JniArgumentValue (native_authTypeMethod);
				__args [3] = new JniArgumentValue (native_nStrikes);
				// deviceParamsJson is borrowed: its handle is passed as is and not deleted
				// afterwards, and null becomes Java null.
				__args [4] = new JniArgumentValue ((deviceParamsJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceParamsJson).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAutoEnrollmentRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
				JNIEnv.DeleteLocalRef (native_autoEnrollOtp);
				JNIEnv.DeleteLocalRef (native_authTypeMethod);
				JNIEnv.DeleteLocalRef (native_nStrikes);
			// No new reference to the JSON object was made, so keeping its wrapper alive is what
			// holds its handle valid through the call.
			GC.KeepAlive (deviceParamsJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createBulkAccountActivationRequest' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]'] and parameter[2][@type='boolean']]"
		[Register ("createBulkAccountActivationRequest", "([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Z)Ljava/lang/String;", "")]
		public static unsafe string? CreateBulkAccountActivationRequest (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]? requests, bool isMasterAccountPresent)
		{
			// Builds a Java array holding the request objects' handles, as a new local reference.
			IntPtr native_requests = global::Android.Runtime.JNIEnv.NewArray<global::BravaVia.Mobile3ds.Beans.AccountActivationRequest>(requests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requests);
				__args [1] = new JniArgumentValue (isMasterAccountPresent);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBulkAccountActivationRequest.([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Z)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a null requests array, the copy-back and the delete are both skipped.
				if (requests != null) {
					// Copies the Java array's elements back into requests, so slot changes made by
					// the Java method show up in the managed array.
					global::Android.Runtime.JNIEnv.CopyArray (native_requests, requests);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requests);
				}
			// Keeps the managed array and its elements reachable until the Java call and the
			// copy-back are done.
			GC.KeepAlive (requests);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createCancelTransactionRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("createCancelTransactionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? CreateCancelTransactionRequest (string? accountId, string? transactionId, string? authTypeMethod, string? nStrikes)
		{
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_authTypeMethod = JNIEnv.NewString (authTypeMethod);
			IntPtr native_nStrikes = JNIEnv.NewString (nStrikes);
			try {
				// Slots follow the parameter order: account id, transaction id, auth method,
				// strike count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_transactionId);
				__args [2] = new JniArgumentValue (native_authTypeMethod);
				__args [3] = new JniArgumentValue (native_nStrikes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCancelTransactionRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_authTypeMethod);
				JNIEnv.DeleteLocalRef (native_nStrikes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createDeleteAllAccountRequest' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;bravavia.mobile3ds.aotp.Mobile3DSAccount&gt;']]"
		[Register ("createDeleteAllAccountRequest", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string? CreateDeleteAllAccountRequest (global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>? accounts)
		{
			// Converts the managed list into a java.util.List held by a new local reference, which
			// is what the Java method receives.
			IntPtr native_accounts = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.ToLocalJniHandle (accounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accounts);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createDeleteAllAccountRequest.(Ljava/util/List;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference and keeps the managed list reachable until the call
				// has returned.
				JNIEnv.DeleteLocalRef (native_accounts);
			GC.KeepAlive (accounts);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createLinkedAccountAckRequest' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.ActivationResponseCache']]"
		[Register ("createLinkedAccountAckRequest", "(Lcom/ca/mobile3ds/beans/ActivationResponseCache;)Ljava/lang/String;", "")]
		public static unsafe string? CreateLinkedAccountAckRequest (global::BravaVia.Mobile3ds.Beans.ActivationResponseCache? detailsCache)
		{
			// The only argument is an existing wrapper, so there is no local reference to create
			// or delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cache object becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((detailsCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) detailsCache).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createLinkedAccountAckRequest.(Lcom/ca/mobile3ds/beans/ActivationResponseCache;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Keeps the cache wrapper alive so its borrowed handle stays valid through the Java
			// call.
			GC.KeepAlive (detailsCache);
			}
		}
	}
}
