/*
 * Produces request strings by delegating to static methods of a bound Java class. Every method
 * follows the same path. First it converts the C# arguments to JNI values: strings become new Java
 * string references, bound objects become their handles (or null), and arrays and lists become new
 * Java collections. It then invokes the static Java method by its exact name-and-signature key in
 * _members, turns the returned Java string into a C# string, and releases the temporary references
 * in finally. The class holds no state of its own beyond the _members table; the content of each
 * request is decided on the Java side.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/Mobile3DSRequestHelper", DoNotGenerateAcw=true)]
	public class Mobile3DSRequestHelper : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, resolved through the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this class's member table for method-ID lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell this bound type apart from managed
		/// subclasses of it.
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
		/// Protected so that subclasses can wrap an existing Java reference; transfer decides who
		/// owns that reference.
		/// </summary>
		protected Mobile3DSRequestHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type. The __id strings below are keys into it, so any mismatch with the
		/// Java method name or JNI signature makes the lookup fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/Mobile3DSRequestHelper", typeof (Mobile3DSRequestHelper));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mobile3DSRequestHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer has already been bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, binds its handle to this wrapper,
				// and then completes the no-argument construction in that order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountActivationAcknowledgementRequest' and count(parameter)=5 and parameter[1][@type='bravavia.mobile3ds.aotp.Mobile3DSAccount'] and parameter[2][@type='bravavia.mobile3ds.aotp.Mobile3DSAccount'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createAccountActivationAcknowledgementRequest", "(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;ZLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateAccountActivationAcknowledgementRequest (global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount mobile3DSAccount, global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount masterAccount, bool isDBFailure, string sa_transaction_id, string autoEnrollId)
		{
			// Signature order is two account objects, a boolean (Z) and two strings, returning a
			// String; __args must be filled in exactly that order.
			const string __id = "createAccountActivationAcknowledgementRequest.(Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;Lcom/ca/mobile3ds/aotp/Mobile3DSAccount;ZLjava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_sa_transaction_id = JNIEnv.NewString (sa_transaction_id);
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Each account is passed by its handle, or as Java null when the C# reference is
				// null. isDBFailure travels as a primitive boolean and needs no cleanup.
				__args [0] = new JniArgumentValue (mobile3DSAccount == null ? IntPtr.Zero : mobile3DSAccount.Handle);
				__args [1] = new JniArgumentValue (masterAccount == null ? IntPtr.Zero : masterAccount.Handle);
				__args [2] = new JniArgumentValue (isDBFailure);
				__args [3] = new JniArgumentValue (native_sa_transaction_id);
				__args [4] = new JniArgumentValue (native_autoEnrollId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string references are deleted here. The account wrappers are kept
				// alive up to this point so their handles stay valid throughout the call.
				JNIEnv.DeleteLocalRef (native_sa_transaction_id);
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
				GC.KeepAlive (mobile3DSAccount);
				GC.KeepAlive (masterAccount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountActivationRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createAccountActivationRequest", "(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string CreateAccountActivationRequest (string transactionId, string activationCode, bool isMasterAccountPresent)
		{
			// The arguments go in signature order: transactionId, activationCode, and then the
			// boolean isMasterAccountPresent.
			const string __id = "createAccountActivationRequest.(Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;";
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_activationCode = JNIEnv.NewString (activationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionId);
				__args [1] = new JniArgumentValue (native_activationCode);
				__args [2] = new JniArgumentValue (isMasterAccountPresent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java string is converted and its local reference released in one
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so the references are freed even when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_activationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountDeletionRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createAccountDeletionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateAccountDeletionRequest (string accountId, string accountType, string deviceCredProfile, string userCredProfile, string orgName)
		{
			// Takes five string arguments; each becomes its own local reference, because JNI takes
			// only references as object arguments.
			const string __id = "createAccountDeletionRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_accountType = JNIEnv.NewString (accountType);
			IntPtr native_deviceCredProfile = JNIEnv.NewString (deviceCredProfile);
			IntPtr native_userCredProfile = JNIEnv.NewString (userCredProfile);
			IntPtr native_orgName = JNIEnv.NewString (orgName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_accountType);
				__args [2] = new JniArgumentValue (native_deviceCredProfile);
				__args [3] = new JniArgumentValue (native_userCredProfile);
				__args [4] = new JniArgumentValue (native_orgName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string to a C# string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are a limited per-thread resource, so all five created above
				// are released here whatever the outcome.
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_accountType);
				JNIEnv.DeleteLocalRef (native_deviceCredProfile);
				JNIEnv.DeleteLocalRef (native_userCredProfile);
				JNIEnv.DeleteLocalRef (native_orgName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAccountVerificationRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("createAccountVerificationRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateAccountVerificationRequest (string accountId, string orgName, string profileName, string masterAccountPassword, string autoEnrollId)
		{
			// The same five-string pattern as the deletion request, with a different argument
			// order: accountId, orgName, profileName, masterAccountPassword, autoEnrollId.
			const string __id = "createAccountVerificationRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_orgName = JNIEnv.NewString (orgName);
			IntPtr native_profileName = JNIEnv.NewString (profileName);
			IntPtr native_masterAccountPassword = JNIEnv.NewString (masterAccountPassword);
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_orgName);
				__args [2] = new JniArgumentValue (native_profileName);
				__args [3] = new JniArgumentValue (native_masterAccountPassword);
				__args [4] = new JniArgumentValue (native_autoEnrollId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each temporary Java string, the password included, is released after the call.
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_orgName);
				JNIEnv.DeleteLocalRef (native_profileName);
				JNIEnv.DeleteLocalRef (native_masterAccountPassword);
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAuthenticateTransactionRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("createAuthenticateTransactionRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateAuthenticateTransactionRequest (string serverUrl, string accountId, string transactionId, string otp)
		{
			// Four strings are passed in the order serverUrl, accountId, transactionId, otp,
			// matching the signature key.
			const string __id = "createAuthenticateTransactionRequest.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_serverUrl = JNIEnv.NewString (serverUrl);
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_otp = JNIEnv.NewString (otp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_serverUrl);
				__args [1] = new JniArgumentValue (native_accountId);
				__args [2] = new JniArgumentValue (native_transactionId);
				__args [3] = new JniArgumentValue (native_otp);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases all four temporary string references, including the one built from otp.
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_otp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createAutoEnrollmentRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("createAutoEnrollmentRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public static unsafe string CreateAutoEnrollmentRequest (string autoEnrollId, string autoEnrollOtp, global::Org.Json.JSONObject deviceParamsJson)
		{
			// The first two arguments are strings; the third is a JSONObject passed by handle.
			const string __id = "createAutoEnrollmentRequest.(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)Ljava/lang/String;";
			IntPtr native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			IntPtr native_autoEnrollOtp = JNIEnv.NewString (autoEnrollOtp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_autoEnrollId);
				__args [1] = new JniArgumentValue (native_autoEnrollOtp);
				// A null deviceParamsJson is sent as Java null. The JSON object's reference
				// belongs to its wrapper, so it is not deleted in finally; it is only kept alive.
				__args [2] = new JniArgumentValue (deviceParamsJson == null ? IntPtr.Zero : deviceParamsJson.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
				JNIEnv.DeleteLocalRef (native_autoEnrollOtp);
				// Keeps the JSONObject wrapper reachable until the Java call has returned.
				GC.KeepAlive (deviceParamsJson);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createBulkAccountActivationRequest' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]'] and parameter[2][@type='boolean']]"
		[Register ("createBulkAccountActivationRequest", "([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Z)Ljava/lang/String;", "")]
		public static unsafe string CreateBulkAccountActivationRequest (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[] requests, bool isMasterAccountPresent)
		{
			const string __id = "createBulkAccountActivationRequest.([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Z)Ljava/lang/String;";
			// Creates a new Java array that holds the handles of the request objects.
			IntPtr native_requests = JNIEnv.NewArray (requests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requests);
				__args [1] = new JniArgumentValue (isMasterAccountPresent);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When requests is non-null, CopyArray first writes the Java array's elements back
				// into the managed array, so element changes made on the Java side reach the
				// caller. The temporary array reference is deleted after that. Both steps are
				// skipped when requests is null.
				if (requests != null) {
					JNIEnv.CopyArray (native_requests, requests);
					JNIEnv.DeleteLocalRef (native_requests);
				}
				// Keeps the managed array and its elements reachable until the copy-back has
				// finished.
				GC.KeepAlive (requests);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createCancelTransactionRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createCancelTransactionRequest", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateCancelTransactionRequest (string accountId, string transactionId)
		{
			// Two strings go in the order accountId, then transactionId.
			const string __id = "createCancelTransactionRequest.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_transactionId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both temporary string references after the call.
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_transactionId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createDeleteAllAccountRequest' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;bravavia.mobile3ds.aotp.Mobile3DSAccount&gt;']]"
		[Register ("createDeleteAllAccountRequest", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string CreateDeleteAllAccountRequest (global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount> accounts)
		{
			const string __id = "createDeleteAllAccountRequest.(Ljava/util/List;)Ljava/lang/String;";
			// ToLocalJniHandle builds a Java list local reference holding the accounts from the C#
			// list; the Java method receives this list, not the C# one.
			var native_accounts = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Aotp.Mobile3DSAccount>.ToLocalJniHandle (accounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accounts);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary list reference and keeps the C# list alive until this
				// point.
				JNIEnv.DeleteLocalRef (native_accounts);
				GC.KeepAlive (accounts);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='Mobile3DSRequestHelper']/method[@name='createLinkedAccountAckRequest' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.ActivationResponseCache']]"
		[Register ("createLinkedAccountAckRequest", "(Lcom/ca/mobile3ds/beans/ActivationResponseCache;)Ljava/lang/String;", "")]
		public static unsafe string CreateLinkedAccountAckRequest (global::BravaVia.Mobile3ds.Beans.ActivationResponseCache detailsCache)
		{
			// A single object argument; no string references are created, so finally only has to
			// keep the wrapper alive.
			const string __id = "createLinkedAccountAckRequest.(Lcom/ca/mobile3ds/beans/ActivationResponseCache;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null detailsCache is sent as a Java null reference; otherwise its handle is
				// passed.
				__args [0] = new JniArgumentValue (detailsCache == null ? IntPtr.Zero : detailsCache.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (detailsCache);
			}
		}

	}
}
