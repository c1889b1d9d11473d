/*
 * Wraps a Java authentication class so managed code can call it through JNI. Each managed member
 * turns its arguments into JNI values or local references and calls the Java method of the same
 * name through the shared _members table. It then wraps the returned reference as a managed object
 * and frees its temporary references in a finally block. Calls also go the other way: each
 * overridable member has a static connector that builds and caches a delegate around an n_
 * callback. Java calls that delegate when a managed subclass overrides the member, and the
 * callback rewraps the Java arguments, calls the virtual managed member and hands back a new local
 * reference. The Context constructor and the static InitSALib register an empty connector, so Java
 * cannot route those two to managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/AuthenticationHandler", DoNotGenerateAcw=true)]
	public class AuthenticationHandler : global::Java.Lang.Object
	{
		/// <summary>
		/// Ties the JNI class name to this managed type and caches class and method IDs. Every call
		/// below looks up its method by the "name.signature" string held in its __id constant. That
		/// string must match the Java declaration exactly, or the lookup fails when the call is
		/// made rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/AuthenticationHandler", typeof (AuthenticationHandler));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the class peer held by _members, for
		/// internal code that needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands back the one static table, so instances of managed subclasses that do not override
		/// this property also resolve methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// binding stands for. It uses them to tell a plain instance from a managed subclass when a
		/// call on this object must be dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table, so both
		/// always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The runtime uses it when Java
		/// hands back an object of this type. transfer says whether the new wrapper takes over the
		/// given reference or only copies it.
		/// </summary>
		protected AuthenticationHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The empty connector string means Java has no route back into a managed override of this
		/// constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AuthenticationHandler (global::Android.Content.Context? activityContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature taking one Context and returning void; it also keys the
			// cached constructor ID in _members.
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when the runtime is building this wrapper for an instance
			// Java created. In that case construction stops here and no second Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack until this method returns, which is long
				// enough because the Java constructor runs inside this try.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference; this constructor does not
				// reject it.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				// Passing the runtime type rather than typeof(AuthenticationHandler) lets a
				// managed subclass create an instance of its own Java class. The call returns a
				// local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the local reference here, so it owns the Java instance
				// from now on. FinishCreateInstance completes construction against this handle, so
				// the handle must be set before that call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context reachable until the Java constructor has used its
				// handle. Without this, the collector could release the context while its handle
				// is still being read.
				global::System.GC.KeepAlive (activityContext);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAllAuthenticationModes. It stays null until the
		/// connector below first runs and is reused after that.
		/// </summary>
		static Delegate cb_getAllAuthenticationModes;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AllAuthenticationModes. The runtime calls
		/// it when it registers a managed subclass that overrides the property. It wraps
		/// n_GetAllAuthenticationModes in a delegate whose marshaling shape is (env, this)
		/// returning a reference.
		/// </summary>
		static Delegate GetGetAllAuthenticationModesHandler ()
		{
			if (cb_getAllAuthenticationModes == null)
				cb_getAllAuthenticationModes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllAuthenticationModes);
			return cb_getAllAuthenticationModes;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter. It finds the managed peer
		/// for the Java this without taking the JVM's reference, reads the virtual property and
		/// turns the managed list into a new local Java list reference for Java to return.
		/// </summary>
		static IntPtr n_GetAllAuthenticationModes (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.Authentication>.ToLocalJniHandle (__this.AllAuthenticationModes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the list through the Java getter. The Register attribute below keeps the Java name
		/// getAllAuthenticationModes, so renaming this managed property does not change which Java
		/// method is called.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.Authentication>? AllAuthenticationModes {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getAllAuthenticationModes' and count(parameter)=0]"
			[Register ("getAllAuthenticationModes", "()Ljava/util/ArrayList;", "GetGetAllAuthenticationModesHandler")]
			get {
				const string __id = "getAllAuthenticationModes.()Ljava/util/ArrayList;";
				try {
					// A null argument pointer, because the Java getter takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The JavaList wrapper takes over the returned local reference
					// (TransferLocalRef), which is why the finally block below has nothing to
					// release. The list reads its items from the Java ArrayList rather than from a
					// managed copy.
					return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.Authentication>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getAllEnrolledAccounts, created lazily by the connector
		/// below.
		/// </summary>
		static Delegate cb_getAllEnrolledAccounts;
#pragma warning disable 0169
		/// <summary>
		/// Runs when a managed subclass overriding AllEnrolledAccounts is registered with Java. It
		/// returns the same delegate on every later call.
		/// </summary>
		static Delegate GetGetAllEnrolledAccountsHandler ()
		{
			if (cb_getAllEnrolledAccounts == null)
				cb_getAllEnrolledAccounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllEnrolledAccounts);
			return cb_getAllEnrolledAccounts;
		}

		/// <summary>
		/// The override's IList of AccountDetails becomes a local java.util list reference. JNI
		/// hands that reference back to the Java caller as the method's result.
		/// </summary>
		static IntPtr n_GetAllEnrolledAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.ToLocalJniHandle (__this.AllEnrolledAccounts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getAllEnrolledAccounts and wraps the returned ArrayList of account wrappers.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AccountDetails>? AllEnrolledAccounts {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getAllEnrolledAccounts' and count(parameter)=0]"
			[Register ("getAllEnrolledAccounts", "()Ljava/util/ArrayList;", "GetGetAllEnrolledAccountsHandler")]
			get {
				const string __id = "getAllEnrolledAccounts.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to the wrapper, so there is
					// no DeleteLocalRef here, unlike the methods that create their own argument
					// strings.
					return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getEnabledAuthenticationTypes, built on first connector
		/// call.
		/// </summary>
		static Delegate cb_getEnabledAuthenticationTypes;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by EnabledAuthenticationTypes; it uses the same no-argument,
		/// reference-returning marshaling shape as the two list getters above.
		/// </summary>
		static Delegate GetGetEnabledAuthenticationTypesHandler ()
		{
			if (cb_getEnabledAuthenticationTypes == null)
				cb_getEnabledAuthenticationTypes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledAuthenticationTypes);
			return cb_getEnabledAuthenticationTypes;
		}

		/// <summary>
		/// Converts the override's list of AuthenticationType wrappers into a local Java list
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetEnabledAuthenticationTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>.ToLocalJniHandle (__this.EnabledAuthenticationTypes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Third list getter. Its result element type is AuthenticationType rather than
		/// Authentication, so each read goes to a separate Java method and is not derived from
		/// AllAuthenticationModes.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>? EnabledAuthenticationTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getEnabledAuthenticationTypes' and count(parameter)=0]"
			[Register ("getEnabledAuthenticationTypes", "()Ljava/util/ArrayList;", "GetGetEnabledAuthenticationTypesHandler")]
			get {
				// The __id key names the Java getter and its ArrayList return type; a mismatch
				// with the Java declaration makes the method lookup fail at call time.
				const string __id = "getEnabledAuthenticationTypes.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AuthenticationType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isPinSetUp. Its marshaling shape ends in Z because the Java
		/// method returns a primitive boolean.
		/// </summary>
		static Delegate cb_isPinSetUp;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_IsPinSetUp the first time the runtime asks for it and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetIsPinSetUpHandler ()
		{
			if (cb_isPinSetUp == null)
				cb_isPinSetUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPinSetUp);
			return cb_isPinSetUp;
		}

		/// <summary>
		/// The boolean result crosses JNI by value. Unlike the reference-returning callbacks,
		/// nothing is converted or allocated on the way back to Java.
		/// </summary>
		static bool n_IsPinSetUp (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPinSetUp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java isPinSetUp, which takes no arguments and returns a primitive.
		/// </summary>
		public virtual unsafe bool IsPinSetUp {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='isPinSetUp' and count(parameter)=0]"
			[Register ("isPinSetUp", "()Z", "GetIsPinSetUpHandler")]
			get {
				const string __id = "isPinSetUp.()Z";
				try {
					// A primitive jboolean comes back by value, so there is no reference to own or
					// free and the finally block stays empty.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getProfileInfo.
		/// </summary>
		static Delegate cb_getProfileInfo;
#pragma warning disable 0169
		/// <summary>
		/// Connector for a managed override of the ProfileInfo property. It uses the no-argument,
		/// reference-returning delegate shape.
		/// </summary>
		static Delegate GetGetProfileInfoHandler ()
		{
			if (cb_getProfileInfo == null)
				cb_getProfileInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfileInfo);
			return cb_getProfileInfo;
		}

		/// <summary>
		/// Returns a new local reference to the override's ProfileInfo object; a null result from
		/// the override becomes a null reference for Java.
		/// </summary>
		static IntPtr n_GetProfileInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProfileInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches the profile object through the Java getter and wraps it.
		/// </summary>
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.ProfileInfo? ProfileInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getProfileInfo' and count(parameter)=0]"
			[Register ("getProfileInfo", "()Lcom/ca/mobile3ds/beans/ProfileInfo;", "GetGetProfileInfoHandler")]
			get {
				const string __id = "getProfileInfo.()Lcom/ca/mobile3ds/beans/ProfileInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses the managed peer already registered for that Java instance
					// if there is one, and otherwise creates a ProfileInfo wrapper. A null Java
					// result gives null.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ProfileInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the no-argument getTransaction.
		/// </summary>
		static Delegate cb_getTransaction;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Transaction property. It is distinct from the three-string
		/// GetTransaction connector further down, even though both map to a Java method named
		/// getTransaction.
		/// </summary>
		static Delegate GetGetTransactionHandler ()
		{
			if (cb_getTransaction == null)
				cb_getTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransaction);
			return cb_getTransaction;
		}

		/// <summary>
		/// Gives Java a local reference to the transaction returned by the managed override, or a
		/// null reference if the override returns null.
		/// </summary>
		static IntPtr n_GetTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Transaction);
		}
#pragma warning restore 0169

		/// <summary>
		/// No-argument getTransaction. The three-string GetTransaction method below calls a
		/// different Java overload with the same name; the two are told apart only by the signature
		/// in their __id strings.
		/// </summary>
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? Transaction {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getTransaction' and count(parameter)=0]"
			[Register ("getTransaction", "()Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;", "GetGetTransactionHandler")]
			get {
				const string __id = "getTransaction.()Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper is typed as TransactionDetailsResponse, the same type that
					// AuthenticateUsingConsent, CancelTransaction and one VerifyPin overload
					// accept. A value read here can therefore be passed straight to those calls.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for authenticateUsingConsent. Its field name spells out the JNI
		/// parameter type so that overloads cannot clash.
		/// </summary>
		static Delegate cb_authenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate whose marshaling shape takes one reference argument and returns a
		/// reference.
		/// </summary>
		static Delegate GetAuthenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler ()
		{
			if (cb_authenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ == null)
				cb_authenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AuthenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_);
			return cb_authenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
		}

		/// <summary>
		/// Java calls this on a managed subclass. The incoming transaction reference belongs to the
		/// JVM frame, so it is wrapped with DoNotTransfer and never freed here.
		/// </summary>
		static IntPtr n_AuthenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionDetailsResponse)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer)!;
			// The override's response wrapper becomes a new local reference that JNI returns to
			// the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticateUsingConsent (transactionDetailsResponse));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='authenticateUsingConsent' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse']]"
		[Register ("authenticateUsingConsent", "(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)Lcom/ca/mobile3ds/beans/AuthenticationResponse;", "GetAuthenticateUsingConsent_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AuthenticationResponse? AuthenticateUsingConsent (global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse)
		{
			// Key used to find and cache the Java method ID; it carries the full parameter and
			// return signature.
			const string __id = "authenticateUsingConsent.(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)Lcom/ca/mobile3ds/beans/AuthenticationResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transaction is sent to Java as a null reference; this method itself does
				// not reject it.
				__args [0] = new JniArgumentValue ((transactionDetailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The response wrapper takes over the returned local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AuthenticationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the transaction wrapper reachable until Java has returned, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (transactionDetailsResponse);
			}
		}

		/// <summary>
		/// Cached callback delegate for authenticateUsingUserPin, keyed by its
		/// transaction-plus-string signature.
		/// </summary>
		static Delegate cb_authenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with the two-reference-argument marshaling shape; it creates the delegate
		/// once.
		/// </summary>
		static Delegate GetAuthenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_Handler ()
		{
			if (cb_authenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ == null)
				cb_authenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AuthenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_);
			return cb_authenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps both incoming Java arguments without taking their references, then calls the
		/// managed override and returns its result as a local reference.
		/// </summary>
		static IntPtr n_AuthenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionDetailsResponse, IntPtr native_pin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; a null Java reference gives
			// null.
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AuthenticateUsingUserPin (transactionDetailsResponse, pin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='authenticateUsingUserPin' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateUsingUserPin", "(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AuthenticationResponse;", "GetAuthenticateUsingUserPin_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AuthenticationResponse? AuthenticateUsingUserPin (global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse, string? pin)
		{
			// Signature with a transaction object followed by a String. The arguments below must
			// be stored in that same order.
			const string __id = "authenticateUsingUserPin.(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AuthenticationResponse;";
			// NewString makes a local Java string owned by this method. It is created before the
			// try so the finally block can always delete it, even when the Java call throws.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transactionDetailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				__args [1] = new JniArgumentValue (native_pin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A Java exception from the call surfaces as a managed exception before this line,
				// and the finally block still runs.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AuthenticationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is a local reference this method created, so it is freed here. The
				// transaction only needs a KeepAlive, because its reference belongs to its
				// wrapper.
				JNIEnv.DeleteLocalRef (native_pin);
				GC.KeepAlive (transactionDetailsResponse);
			}
		}

		/// <summary>
		/// Cached callback delegate for autoEnrollAccount, which takes only a String.
		/// </summary>
		static Delegate cb_autoEnrollAccount_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose marshaling shape has one reference argument and a reference result.
		/// </summary>
		static Delegate GetAutoEnrollAccount_Ljava_lang_String_Handler ()
		{
			if (cb_autoEnrollAccount_Ljava_lang_String_ == null)
				cb_autoEnrollAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AutoEnrollAccount_Ljava_lang_String_);
			return cb_autoEnrollAccount_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java display name into a managed string, calls the override and returns its
		/// enrollment response as a local reference.
		/// </summary>
		static IntPtr n_AutoEnrollAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayName)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? displayName = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AutoEnrollAccount (displayName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='autoEnrollAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("autoEnrollAccount", "(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AutoEnrollmentResponse;", "GetAutoEnrollAccount_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse? AutoEnrollAccount (string? displayName)
		{
			// Single String parameter, so there is no managed wrapper argument to keep alive; the
			// local string is the only thing to clean up.
			const string __id = "autoEnrollAccount.(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AutoEnrollmentResponse;";
			// Makes a local Java string from displayName before the call; it is deleted in the
			// finally block.
			var native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_displayName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The AutoEnrollmentResponse wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayName);
			}
		}

		/// <summary>
		/// Cached callback delegate for cancelTransaction.
		/// </summary>
		static Delegate cb_cancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CancelTransaction overrides. It has the same marshaling shape as the
		/// consent path but wraps a different callback.
		/// </summary>
		static Delegate GetCancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler ()
		{
			if (cb_cancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ == null)
				cb_cancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_);
			return cb_cancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
		}

		/// <summary>
		/// Wraps the JVM-owned transaction reference, calls the managed override and gives its
		/// cancellation result back as a new local reference.
		/// </summary>
		static IntPtr n_CancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionDetailsResponse)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CancelTransaction (transactionDetailsResponse));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='cancelTransaction' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse']]"
		[Register ("cancelTransaction", "(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)Lcom/ca/mobile3ds/beans/CancelTransactionResponse;", "GetCancelTransaction_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse? CancelTransaction (global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse)
		{
			// Same argument shape as AuthenticateUsingConsent, but the method key and the
			// CancelTransactionResponse result type differ.
			const string __id = "cancelTransaction.(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)Lcom/ca/mobile3ds/beans/CancelTransactionResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The transaction handle is read here, so the wrapper must stay alive until the
				// call completes; the KeepAlive in the finally block ensures this.
				__args [0] = new JniArgumentValue ((transactionDetailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a KeepAlive is needed here: no local reference was created, because the
				// argument is an existing wrapper's handle.
				GC.KeepAlive (transactionDetailsResponse);
			}
		}

		/// <summary>
		/// Cached callback delegate for changePin, whose two String parameters are encoded in the
		/// field name.
		/// </summary>
		static Delegate cb_changePin_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with the two-reference-argument shape, returning a reference.
		/// </summary>
		static Delegate GetChangePin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_changePin_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_changePin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ChangePin_Ljava_lang_String_Ljava_lang_String_);
			return cb_changePin_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java strings into managed strings in the same order as the Java signature,
		/// old then new, before calling the override.
		/// </summary>
		static IntPtr n_ChangePin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldPin, IntPtr native_newPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? oldPin = JNIEnv.GetString (native_oldPin, JniHandleOwnership.DoNotTransfer);
			string? newPin = JNIEnv.GetString (native_newPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ChangePin (oldPin, newPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='changePin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("changePin", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/ChangePinResponse;", "GetChangePin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.ChangePinResponse? ChangePin (string? oldPin, string? newPin)
		{
			// The signature lists oldPin first and newPin second; swapping the argument slots
			// below would swap their meaning in Java without any error.
			const string __id = "changePin.(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/ChangePinResponse;";
			// Both local Java strings are created before the try, so the finally block deletes
			// both whichever step fails afterward.
			var native_oldPin = JNIEnv.NewString (oldPin);
			var native_newPin = JNIEnv.NewString (newPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldPin);
				__args [1] = new JniArgumentValue (native_newPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ChangePinResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each local string is deleted separately; a null input string leaves no reference
				// to free.
				JNIEnv.DeleteLocalRef (native_oldPin);
				JNIEnv.DeleteLocalRef (native_newPin);
			}
		}

		/// <summary>
		/// Cached callback delegate for configureSSLPinning, whose argument type is a utility class
		/// rather than a response bean.
		/// </summary>
		static Delegate cb_configureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of ConfigureSSLPinning.
		/// </summary>
		static Delegate GetConfigureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_Handler ()
		{
			if (cb_configureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_ == null)
				cb_configureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConfigureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_);
			return cb_configureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_;
		}

		/// <summary>
		/// Wraps the incoming configuration object without taking its reference, calls the override
		/// and returns its response as a local reference.
		/// </summary>
		static IntPtr n_ConfigureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslPinningConfigs)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Util.SSLPinningConfigs? sslPinningConfigs = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (native_sslPinningConfigs, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ConfigureSSLPinning (sslPinningConfigs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='configureSSLPinning' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.util.SSLPinningConfigs']]"
		[Register ("configureSSLPinning", "(Lcom/ca/mobile3ds/util/SSLPinningConfigs;)Lcom/ca/mobile3ds/beans/SSLPinningConfigResponse;", "GetConfigureSSLPinning_Lcom_ca_mobile3ds_util_SSLPinningConfigs_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.SSLPinningConfigResponse? ConfigureSSLPinning (global::BravaVia.Mobile3ds.Util.SSLPinningConfigs? sslPinningConfigs)
		{
			// Key with the configuration argument type and the SSLPinningConfigResponse return
			// type.
			const string __id = "configureSSLPinning.(Lcom/ca/mobile3ds/util/SSLPinningConfigs;)Lcom/ca/mobile3ds/beans/SSLPinningConfigResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration becomes a null Java reference; this method does not reject
				// it.
				__args [0] = new JniArgumentValue ((sslPinningConfigs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslPinningConfigs).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.SSLPinningConfigResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the configuration wrapper, and so its handle, alive until Java has
				// returned.
				GC.KeepAlive (sslPinningConfigs);
			}
		}

		/// <summary>
		/// Cached callback delegate for deleteAccount.
		/// </summary>
		static Delegate cb_deleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteAccount overrides, using the one-reference-argument shape.
		/// </summary>
		static Delegate GetDeleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_Handler ()
		{
			if (cb_deleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_ == null)
				cb_deleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DeleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_);
			return cb_deleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_;
		}

		/// <summary>
		/// Wraps the JVM-owned account reference and returns the override's deletion response as a
		/// new local reference.
		/// </summary>
		static IntPtr n_DeleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.AccountDetails? account = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDetails> (native_account, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteAccount (account));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='deleteAccount' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.AccountDetails']]"
		[Register ("deleteAccount", "(Lcom/ca/mobile3ds/beans/AccountDetails;)Lcom/ca/mobile3ds/beans/AccountDeletionResponse;", "GetDeleteAccount_Lcom_ca_mobile3ds_beans_AccountDetails_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AccountDeletionResponse? DeleteAccount (global::BravaVia.Mobile3ds.Beans.AccountDetails? account)
		{
			// Takes one AccountDetails, such as an element of AllEnrolledAccounts, and returns an
			// AccountDeletionResponse.
			const string __id = "deleteAccount.(Lcom/ca/mobile3ds/beans/AccountDetails;)Lcom/ca/mobile3ds/beans/AccountDeletionResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The account's existing handle is passed as is, so no local reference is created
				// and only a KeepAlive follows.
				__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : ((global::Java.Lang.Object) account).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDeletionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this KeepAlive the account wrapper could be collected after its handle
				// was read but before Java finished with it.
				GC.KeepAlive (account);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument generateOTP.
		/// </summary>
		static Delegate cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the account-and-String overload; the three-argument overload has its own
		/// connector and cache field.
		/// </summary>
		static Delegate GetGenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Handler ()
		{
			if (cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_ == null)
				cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_);
			return cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the account, copies the PIN string and returns the override's OTP response as a
		/// local reference.
		/// </summary>
		static IntPtr n_GenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.AccountDetails? account = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDetails> (native_account, JniHandleOwnership.DoNotTransfer)!;
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateOTP (account, userPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='generateOTP' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.AccountDetails'] and parameter[2][@type='java.lang.String']]"
		[Register ("generateOTP", "(Lcom/ca/mobile3ds/beans/AccountDetails;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/OTPResponse;", "GetGenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.OTPResponse? GenerateOTP (global::BravaVia.Mobile3ds.Beans.AccountDetails? account, string? userPin)
		{
			// Two-argument overload. Java picks it over the HashMap version because the __id
			// signature names exactly these two parameters.
			const string __id = "generateOTP.(Lcom/ca/mobile3ds/beans/AccountDetails;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/OTPResponse;";
			// Local string for userPin, freed in the finally block.
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : ((global::Java.Lang.Object) account).Handle);
				__args [1] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The OTPResponse wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Two kinds of cleanup: the created string is deleted, while the account, whose
				// reference belongs to its wrapper, is only kept alive.
				JNIEnv.DeleteLocalRef (native_userPin);
				GC.KeepAlive (account);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-argument generateOTP that also takes a HashMap.
		/// </summary>
		static Delegate cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with the three-reference-argument shape, separate from the two-argument
		/// overload.
		/// </summary>
		static Delegate GetGenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_generateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Rewraps three Java arguments (account, PIN string, map) before calling the managed
		/// three-argument overload.
		/// </summary>
		static IntPtr n_GenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account, IntPtr native_userPin, IntPtr native_additionalInputs)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.AccountDetails? account = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDetails> (native_account, JniHandleOwnership.DoNotTransfer)!;
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			// The incoming Java map is wrapped as an IDictionary without taking its reference, so
			// it is not released here.
			global::System.Collections.IDictionary? additionalInputs = global::Android.Runtime.JavaDictionary.FromJniHandle (native_additionalInputs, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateOTP (account, userPin, additionalInputs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='generateOTP' and count(parameter)=3 and parameter[1][@type='bravavia.mobile3ds.beans.AccountDetails'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
		[Register ("generateOTP", "(Lcom/ca/mobile3ds/beans/AccountDetails;Ljava/lang/String;Ljava/util/HashMap;)Lcom/ca/mobile3ds/beans/OTPResponse;", "GetGenerateOTP_Lcom_ca_mobile3ds_beans_AccountDetails_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.OTPResponse? GenerateOTP (global::BravaVia.Mobile3ds.Beans.AccountDetails? account, string? userPin, global::System.Collections.IDictionary? additionalInputs)
		{
			// The signature requires java.util.HashMap; JavaDictionary is backed by that class,
			// which keeps the converted argument type-compatible.
			const string __id = "generateOTP.(Lcom/ca/mobile3ds/beans/AccountDetails;Ljava/lang/String;Ljava/util/HashMap;)Lcom/ca/mobile3ds/beans/OTPResponse;";
			var native_userPin = JNIEnv.NewString (userPin);
			// Converts the managed dictionary into a local Java map reference that must be deleted
			// after the call; a null dictionary gives a null reference.
			var native_additionalInputs = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (additionalInputs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : ((global::Java.Lang.Object) account).Handle);
				__args [1] = new JniArgumentValue (native_userPin);
				__args [2] = new JniArgumentValue (native_additionalInputs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The OTPResponse wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both created local references are deleted, and then the two managed inputs are
				// kept alive until this point.
				JNIEnv.DeleteLocalRef (native_userPin);
				JNIEnv.DeleteLocalRef (native_additionalInputs);
				GC.KeepAlive (account);
				// The dictionary stays reachable as well, because the local map reference passed
				// to Java may refer to the same Java object as the dictionary.
				GC.KeepAlive (additionalInputs);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAllServiceURLs, whose Java result is a String array.
		/// </summary>
		static Delegate cb_getAllServiceURLs;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAllServiceURLs overrides, with no arguments and a reference result.
		/// </summary>
		static Delegate GetGetAllServiceURLsHandler ()
		{
			if (cb_getAllServiceURLs == null)
				cb_getAllServiceURLs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllServiceURLs);
			return cb_getAllServiceURLs;
		}

		/// <summary>
		/// NewArray builds a new Java String array from the override's managed array, and JNI
		/// returns it as the result.
		/// </summary>
		static IntPtr n_GetAllServiceURLs (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetAllServiceURLs ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getAllServiceURLs' and count(parameter)=0]"
		[Register ("getAllServiceURLs", "()[Ljava/lang/String;", "GetGetAllServiceURLsHandler")]
		public virtual unsafe string?[]? GetAllServiceURLs ()
		{
			// The return type [Ljava/lang/String; is an array, so the result goes through GetArray
			// rather than GetObject.
			const string __id = "getAllServiceURLs.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array's elements into a managed string array and takes
				// over the local reference. Later changes to the managed array do not reach Java.
				return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-string getTransaction overload.
		/// </summary>
		static Delegate cb_getTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GetTransaction method; it is distinct from the connector of the
		/// Transaction property, whose Java name is the same.
		/// </summary>
		static Delegate GetGetTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the three Java strings, transaction id, account id and account type, into managed
		/// strings before calling the override.
		/// </summary>
		static IntPtr n_GetTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionId, IntPtr native_accountId, IntPtr native_accountType)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionId = JNIEnv.GetString (native_transactionId, JniHandleOwnership.DoNotTransfer);
			string? accountId = JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer);
			string? accountType = JNIEnv.GetString (native_accountType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTransaction (transactionId, accountId, accountType));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='getTransaction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getTransaction", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;", "GetGetTransaction_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? GetTransaction (string? transactionId, string? accountId, string? accountType)
		{
			// Three String parameters in a fixed order. The argument slots below follow that
			// order, and Java would not detect a swap.
			const string __id = "getTransaction.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;";
			// Three local strings are created before the try so that all three are deleted in the
			// finally block.
			var native_transactionId = JNIEnv.NewString (transactionId);
			var native_accountId = JNIEnv.NewString (accountId);
			var native_accountType = JNIEnv.NewString (accountType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionId);
				__args [1] = new JniArgumentValue (native_accountId);
				__args [2] = new JniArgumentValue (native_accountType);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The TransactionDetailsResponse wrapper takes over the returned local reference;
				// a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the three local strings is deleted; none of the inputs is a managed
				// wrapper, so no KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_accountType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='initSALib' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initSALib", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void InitSALib (global::Android.Content.Context? activityContext, string? fcmRegistrationId, string? deviceNickName)
		{
			// Static Java call. No instance handle is involved, so it can run before any
			// AuthenticationHandler exists. The empty connector in its Register attribute means it
			// cannot be overridden from Java.
			const string __id = "initSALib.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			// Local strings for the registration id and device nickname; a null string becomes a
			// null Java reference.
			var native_fcmRegistrationId = JNIEnv.NewString (fcmRegistrationId);
			var native_deviceNickName = JNIEnv.NewString (deviceNickName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context becomes a null Java reference; this method does not reject it.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue (native_fcmRegistrationId);
				__args [2] = new JniArgumentValue (native_deviceNickName);
				// StaticMethods resolves the method ID on the class rather than on an instance,
				// and InvokeVoidMethod returns nothing to wrap.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both created strings are deleted, while the context, owned by its wrapper, is
				// only kept alive.
				JNIEnv.DeleteLocalRef (native_fcmRegistrationId);
				JNIEnv.DeleteLocalRef (native_deviceNickName);
				GC.KeepAlive (activityContext);
			}
		}

		/// <summary>
		/// The cache field carries the same Obsolete mark as the method it serves.
		/// </summary>
		[global::System.Obsolete]
		static Delegate cb_isDeviceJailBroken;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the deprecated isDeviceJailBroken, still provided so that managed
		/// overrides remain callable from Java.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetIsDeviceJailBrokenHandler ()
		{
			if (cb_isDeviceJailBroken == null)
				cb_isDeviceJailBroken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsDeviceJailBroken);
			return cb_isDeviceJailBroken;
		}

		/// <summary>
		/// Callback for a managed override, marked Obsolete like the method it calls.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_IsDeviceJailBroken (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is a boxed Java Boolean object, not a primitive, so it goes back to Java
			// as a reference that may be null.
			return JNIEnv.ToLocalJniHandle (__this.IsDeviceJailBroken ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='isDeviceJailBroken' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		[Register ("isDeviceJailBroken", "()Ljava/lang/Boolean;", "GetIsDeviceJailBrokenHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsDeviceJailBroken ()
		{
			// The signature returns Ljava/lang/Boolean;, so the call uses the object invoke path
			// rather than InvokeVirtualBooleanMethod.
			const string __id = "isDeviceJailBroken.()Ljava/lang/Boolean;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Callers get a Java.Lang.Boolean wrapper or null, and must check for null before
				// reading its value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for parseJsonResponse.
		/// </summary>
		static Delegate cb_parseJsonResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the protected ParseJsonResponse. Java can call a managed
		/// override even though outside managed code cannot call the method.
		/// </summary>
		static Delegate GetParseJsonResponse_Ljava_lang_String_Handler ()
		{
			if (cb_parseJsonResponse_Ljava_lang_String_ == null)
				cb_parseJsonResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseJsonResponse_Ljava_lang_String_);
			return cb_parseJsonResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java response string, calls the override and returns its JSONObject as a new
		/// local reference.
		/// </summary>
		static IntPtr n_ParseJsonResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseJsonResponse (response));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='parseJsonResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseJsonResponse", "(Ljava/lang/String;)Lorg/json/JSONObject;", "GetParseJsonResponse_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Org.Json.JSONObject? ParseJsonResponse (string? response)
		{
			// The method is protected, so only subclasses call it from managed code; it still
			// calls the Java method by this key.
			const string __id = "parseJsonResponse.(Ljava/lang/String;)Lorg/json/JSONObject;";
			// Local string for response, deleted in the finally block.
			var native_response = JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as an Android Org.Json.JSONObject; a null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		/// <summary>
		/// Cached callback delegate for the one-argument setPin, which returns a list.
		/// </summary>
		static Delegate cb_setPin_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-String SetPin overload; the two-String overload has its own
		/// connector.
		/// </summary>
		static Delegate GetSetPin_Ljava_lang_String_Handler ()
		{
			if (cb_setPin_Ljava_lang_String_ == null)
				cb_setPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPin_Ljava_lang_String_);
			return cb_setPin_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the PIN string, calls the override and turns its returned IList into a Java list
		/// reference.
		/// </summary>
		static IntPtr n_SetPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			// The Java signature declares java.util.List here, unlike the getters' ArrayList, but
			// the same JavaList conversion produces the local reference.
			IntPtr __ret = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.ActivationAcknowledgementResponse>.ToLocalJniHandle (__this.SetPin (userPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='setPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPin", "(Ljava/lang/String;)Ljava/util/List;", "GetSetPin_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.ActivationAcknowledgementResponse>? SetPin (string? userPin)
		{
			// This overload returns a list of acknowledgements, while the two-argument overload
			// returns a single one; the return type is part of the key.
			const string __id = "setPin.(Ljava/lang/String;)Ljava/util/List;";
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JavaList takes over the returned local reference; a null Java result gives
				// null.
				return global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.ActivationAcknowledgementResponse>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userPin);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument setPin.
		/// </summary>
		static Delegate cb_setPin_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the accountId-and-PIN overload, using the two-reference-argument shape.
		/// </summary>
		static Delegate GetSetPin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPin_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPin_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPin_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies account id and PIN into managed strings in signature order, then returns the
		/// override's single response as a local reference.
		/// </summary>
		static IntPtr n_SetPin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountId, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountId = JNIEnv.GetString (native_accountId, JniHandleOwnership.DoNotTransfer);
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPin (accountId, userPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='setPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPin", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/ActivationAcknowledgementResponse;", "GetSetPin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.ActivationAcknowledgementResponse? SetPin (string? accountId, string? userPin)
		{
			// Two String parameters, account id first; swapping the slots below would not be
			// caught by Java.
			const string __id = "setPin.(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/ActivationAcknowledgementResponse;";
			// Both local strings are created before the try, so the finally block frees both.
			var native_accountId = JNIEnv.NewString (accountId);
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountId);
				__args [1] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A single ActivationAcknowledgementResponse wrapper, unlike the list from the
				// one-argument overload.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.ActivationAcknowledgementResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountId);
				JNIEnv.DeleteLocalRef (native_userPin);
			}
		}

		/// <summary>
		/// Cached callback delegate for setURL, whose marshaling shape returns a primitive boolean.
		/// </summary>
		static Delegate cb_setURL_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with two reference arguments and a Z result.
		/// </summary>
		static Delegate GetSetURL_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setURL_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setURL_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetURL_Ljava_lang_String_Ljava_lang_String_);
			return cb_setURL_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies organization name and new URL into managed strings, then returns the override's
		/// boolean directly with no conversion.
		/// </summary>
		static bool n_SetURL_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orgName, IntPtr native_newURL)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? orgName = JNIEnv.GetString (native_orgName, JniHandleOwnership.DoNotTransfer);
			string? newURL = JNIEnv.GetString (native_newURL, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetURL (orgName, newURL);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='setURL' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setURL", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetURL_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetURL (string? orgName, string? newURL)
		{
			// The Z suffix in the signature is why the result comes back through
			// InvokeVirtualBooleanMethod.
			const string __id = "setURL.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Local strings for both arguments, deleted in the finally block whatever the result.
			var native_orgName = JNIEnv.NewString (orgName);
			var native_newURL = JNIEnv.NewString (newURL);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_orgName);
				__args [1] = new JniArgumentValue (native_newURL);
				// The boolean comes back by value and needs no cleanup; only the two strings are
				// released.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_orgName);
				JNIEnv.DeleteLocalRef (native_newURL);
			}
		}

		/// <summary>
		/// Cached callback delegate for unenrollAccounts with two boolean flags; ZZ in the name is
		/// their JNI encoding.
		/// </summary>
		static Delegate cb_unenrollAccounts_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose marshaling shape carries two primitive booleans and returns one.
		/// </summary>
		static Delegate GetUnenrollAccounts_ZZHandler ()
		{
			if (cb_unenrollAccounts_ZZ == null)
				cb_unenrollAccounts_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_UnenrollAccounts_ZZ);
			return cb_unenrollAccounts_ZZ;
		}

		/// <summary>
		/// All arguments and the result are primitives, so this callback does no reference handling
		/// besides locating the managed peer.
		/// </summary>
		static bool n_UnenrollAccounts_ZZ (IntPtr jnienv, IntPtr native__this, bool removePinSetup, bool removeFromServer)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UnenrollAccounts (removePinSetup, removeFromServer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='unenrollAccounts' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("unenrollAccounts", "(ZZ)Z", "GetUnenrollAccounts_ZZHandler")]
		public virtual unsafe bool UnenrollAccounts (bool removePinSetup, bool removeFromServer)
		{
			// Signature (ZZ)Z: no references go in or out, so the finally block has nothing to
			// release.
			const string __id = "unenrollAccounts.(ZZ)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order is removePinSetup then removeFromServer, matching the Java parameters;
				// both are plain booleans, so swapping them would not be caught.
				__args [0] = new JniArgumentValue (removePinSetup);
				__args [1] = new JniArgumentValue (removeFromServer);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for unenrollAccounts taking a list of accounts and one flag.
		/// </summary>
		static Delegate cb_unenrollAccounts_Ljava_util_List_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector with a reference argument, a primitive argument and a boolean result.
		/// </summary>
		static Delegate GetUnenrollAccounts_Ljava_util_List_ZHandler ()
		{
			if (cb_unenrollAccounts_Ljava_util_List_Z == null)
				cb_unenrollAccounts_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_UnenrollAccounts_Ljava_util_List_Z);
			return cb_unenrollAccounts_Ljava_util_List_Z;
		}

		/// <summary>
		/// Uses a separate callback from the two-flag UnenrollAccounts overload because the
		/// parameter shapes differ.
		/// </summary>
		static bool n_UnenrollAccounts_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_accountDetails, bool removeFromServer)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as an IList without taking its reference, so the
			// callback does not release it.
			global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AccountDetails>? accountDetails = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.FromJniHandle (native_accountDetails, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UnenrollAccounts (accountDetails, removeFromServer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='unenrollAccounts' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='boolean']]"
		[Register ("unenrollAccounts", "(Ljava/util/List;Z)Z", "GetUnenrollAccounts_Ljava_util_List_ZHandler")]
		public virtual unsafe bool UnenrollAccounts (global::System.Collections.Generic.IList<global::BravaVia.Mobile3ds.Beans.AccountDetails>? accountDetails, bool removeFromServer)
		{
			// Signature takes a java.util.List and a boolean, and returns a boolean.
			const string __id = "unenrollAccounts.(Ljava/util/List;Z)Z";
			// Converts the managed list into a local Java list reference; a null list gives a null
			// reference.
			var native_accountDetails = global::Android.Runtime.JavaList<global::BravaVia.Mobile3ds.Beans.AccountDetails>.ToLocalJniHandle (accountDetails);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accountDetails);
				__args [1] = new JniArgumentValue (removeFromServer);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The local list reference is deleted after the call, and the managed list is kept
				// alive until then.
				JNIEnv.DeleteLocalRef (native_accountDetails);
				GC.KeepAlive (accountDetails);
			}
		}

		/// <summary>
		/// Cached callback delegate for updateAuthenticationType.
		/// </summary>
		static Delegate cb_updateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UpdateAuthenticationType overrides, with two reference arguments.
		/// </summary>
		static Delegate GetUpdateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_Handler ()
		{
			if (cb_updateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_ == null)
				cb_updateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_);
			return cb_updateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the JVM-owned Authentication reference and copies the PIN string before calling
		/// the override.
		/// </summary>
		static IntPtr n_UpdateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authentication, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.Authentication? authentication = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.Authentication> (native_authentication, JniHandleOwnership.DoNotTransfer)!;
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateAuthenticationType (authentication, userPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='updateAuthenticationType' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.Authentication'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateAuthenticationType", "(Lcom/ca/mobile3ds/beans/Authentication;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/UpdateAuthenticationResponse;", "GetUpdateAuthenticationType_Lcom_ca_mobile3ds_beans_Authentication_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.UpdateAuthenticationResponse? UpdateAuthenticationType (global::BravaVia.Mobile3ds.Beans.Authentication? authentication, string? userPin)
		{
			// Takes one Authentication, such as an element of AllAuthenticationModes, plus a PIN
			// string.
			const string __id = "updateAuthenticationType.(Lcom/ca/mobile3ds/beans/Authentication;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/UpdateAuthenticationResponse;";
			// Local string for userPin; the authentication wrapper's own handle is used directly
			// below.
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null authentication becomes a null Java reference; this method does not reject
				// it.
				__args [0] = new JniArgumentValue ((authentication == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authentication).Handle);
				__args [1] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.UpdateAuthenticationResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The created string is deleted, while the authentication, whose reference belongs
				// to its wrapper, is only kept alive.
				JNIEnv.DeleteLocalRef (native_userPin);
				GC.KeepAlive (authentication);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyActivation with an array of requests and a server
		/// URL.
		/// </summary>
		static Delegate cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the array-plus-String overload; three more verifyActivation overloads each
		/// have their own connector.
		/// </summary>
		static Delegate GetVerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Handler ()
		{
			if (cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_ == null)
				cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_VerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_);
			return cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this on a managed subclass. The array is copied in, the override runs, and
		/// the elements are then copied back out.
		/// </summary>
		static IntPtr n_VerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requests, IntPtr native_serverUrl)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed array of wrappers, so the override
			// works on a copy and not on the Java array itself.
			global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]? requests = (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]?) JNIEnv.GetArray (native_requests, JniHandleOwnership.DoNotTransfer, typeof (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest));
			string? serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyActivation (requests, serverUrl));
			// Writes the managed elements back into the Java array after the override returns. If
			// the override set requests[0] to a different request, the Java caller sees that new
			// element in slot 0. A null array skips this step.
			if (requests != null)
				JNIEnv.CopyArray (requests, native_requests);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyActivation' and count(parameter)=2 and parameter[1][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("verifyActivation", "([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountsActivationDetails;", "GetVerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AccountsActivationDetails? VerifyActivation (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]? requests, string? serverUrl)
		{
			// The result type is AccountsActivationDetails (plural), unlike
			// AccountActivationDetails from the string-only overloads.
			const string __id = "verifyActivation.([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountsActivationDetails;";
			// NewArray builds a new Java array holding the wrappers' references; Java sees this
			// copy and not the managed array.
			var native_requests = JNIEnv.NewArray (requests);
			var native_serverUrl = JNIEnv.NewString (serverUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_requests);
				__args [1] = new JniArgumentValue (native_serverUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result wrapper takes over the returned local reference; the array copy-back
				// still runs in the finally block.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountsActivationDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies elements back from the Java array, so a slot that Java replaced shows the
				// new object here after the call. Both the copy-back and the deletion of the local
				// array happen only when requests is not null.
				if (requests != null) {
					JNIEnv.CopyArray (native_requests, requests);
					JNIEnv.DeleteLocalRef (native_requests);
				}
				JNIEnv.DeleteLocalRef (native_serverUrl);
				// Keeps the request array and its wrappers reachable until after the copy-back.
				GC.KeepAlive (requests);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyActivation with an array, a server URL and a PIN.
		/// </summary>
		static Delegate cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with three reference arguments, separate from the two-argument array overload.
		/// </summary>
		static Delegate GetVerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_VerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence as the two-argument array callback, with an extra
		/// PIN string copied in.
		/// </summary>
		static IntPtr n_VerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requests, IntPtr native_serverUrl, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]? requests = (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]?) JNIEnv.GetArray (native_requests, JniHandleOwnership.DoNotTransfer, typeof (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest));
			string? serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer);
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyActivation (requests, serverUrl, userPin));
			// Copies the override's array elements back into the Java array so element
			// replacements reach the Java caller; skipped for a null array.
			if (requests != null)
				JNIEnv.CopyArray (requests, native_requests);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyActivation' and count(parameter)=3 and parameter[1][@type='bravavia.mobile3ds.beans.AccountActivationRequest[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyActivation", "([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountsActivationDetails;", "GetVerifyActivation_arrayLcom_ca_mobile3ds_beans_AccountActivationRequest_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AccountsActivationDetails? VerifyActivation (global::BravaVia.Mobile3ds.Beans.AccountActivationRequest[]? requests, string? serverUrl, string? userPin)
		{
			// Array-plus-two-strings overload; its key differs from the two-argument one only by
			// the extra String parameter.
			const string __id = "verifyActivation.([Lcom/ca/mobile3ds/beans/AccountActivationRequest;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountsActivationDetails;";
			// The array and two strings are created before the try; all three are handled in the
			// finally block.
			var native_requests = JNIEnv.NewArray (requests);
			var native_serverUrl = JNIEnv.NewString (serverUrl);
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_requests);
				__args [1] = new JniArgumentValue (native_serverUrl);
				__args [2] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The AccountsActivationDetails wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountsActivationDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the two-argument overload, the copy-back runs before the local array is
				// deleted, and only for a non-null array.
				if (requests != null) {
					JNIEnv.CopyArray (native_requests, requests);
					JNIEnv.DeleteLocalRef (native_requests);
				}
				JNIEnv.DeleteLocalRef (native_serverUrl);
				JNIEnv.DeleteLocalRef (native_userPin);
				// Keeps the managed array alive until its elements have been copied back.
				GC.KeepAlive (requests);
			}
		}

		/// <summary>
		/// Cached callback delegate for the four-string verifyActivation.
		/// </summary>
		static Delegate cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-String overload, using the four-reference-argument marshaling
		/// shape.
		/// </summary>
		static Delegate GetVerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_VerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies reference id, code, server URL and display name into managed strings in signature
		/// order before calling the override.
		/// </summary>
		static IntPtr n_VerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationRefId, IntPtr native_activationCode, IntPtr native_serverURL, IntPtr native_displayName)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? activationRefId = JNIEnv.GetString (native_activationRefId, JniHandleOwnership.DoNotTransfer);
			string? activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
			string? serverURL = JNIEnv.GetString (native_serverURL, JniHandleOwnership.DoNotTransfer);
			string? displayName = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyActivation (activationRefId, activationCode, serverURL, displayName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyActivation' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("verifyActivation", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountActivationDetails;", "GetVerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AccountActivationDetails? VerifyActivation (string? activationRefId, string? activationCode, string? serverURL, string? displayName)
		{
			// String-only overload returning a single AccountActivationDetails; all four
			// parameters are Strings, so their order in the slots below is not checked by Java.
			const string __id = "verifyActivation.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountActivationDetails;";
			// Four local strings are created before the try and each is deleted in the finally
			// block.
			var native_activationRefId = JNIEnv.NewString (activationRefId);
			var native_activationCode = JNIEnv.NewString (activationCode);
			var native_serverURL = JNIEnv.NewString (serverURL);
			var native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_activationRefId);
				__args [1] = new JniArgumentValue (native_activationCode);
				__args [2] = new JniArgumentValue (native_serverURL);
				__args [3] = new JniArgumentValue (native_displayName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The AccountActivationDetails wrapper takes over the returned local reference; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountActivationDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No inputs are managed wrappers, so deleting the four local strings is the only
				// cleanup.
				JNIEnv.DeleteLocalRef (native_activationRefId);
				JNIEnv.DeleteLocalRef (native_activationCode);
				JNIEnv.DeleteLocalRef (native_serverURL);
				JNIEnv.DeleteLocalRef (native_displayName);
			}
		}

		/// <summary>
		/// Cached callback delegate for the five-string verifyActivation, which adds a PIN.
		/// </summary>
		static Delegate cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-String overload; it is the widest marshaling shape in this class.
		/// </summary>
		static Delegate GetVerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_VerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies all five Java strings, the four of the shorter overload plus the PIN, before
		/// calling the override.
		/// </summary>
		static IntPtr n_VerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activationRefId, IntPtr native_activationCode, IntPtr native_serverURL, IntPtr native_displayName, IntPtr native_userPin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? activationRefId = JNIEnv.GetString (native_activationRefId, JniHandleOwnership.DoNotTransfer);
			string? activationCode = JNIEnv.GetString (native_activationCode, JniHandleOwnership.DoNotTransfer);
			string? serverURL = JNIEnv.GetString (native_serverURL, JniHandleOwnership.DoNotTransfer);
			string? displayName = JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
			string? userPin = JNIEnv.GetString (native_userPin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyActivation (activationRefId, activationCode, serverURL, displayName, userPin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyActivation' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("verifyActivation", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountActivationDetails;", "GetVerifyActivation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.AccountActivationDetails? VerifyActivation (string? activationRefId, string? activationCode, string? serverURL, string? displayName, string? userPin)
		{
			// Same as the four-string overload plus a trailing PIN parameter; it is told apart
			// from that overload only by the signature.
			const string __id = "verifyActivation.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/AccountActivationDetails;";
			// Five local strings are created before the try, and every one is deleted in the
			// finally block.
			var native_activationRefId = JNIEnv.NewString (activationRefId);
			var native_activationCode = JNIEnv.NewString (activationCode);
			var native_serverURL = JNIEnv.NewString (serverURL);
			var native_displayName = JNIEnv.NewString (displayName);
			var native_userPin = JNIEnv.NewString (userPin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_activationRefId);
				__args [1] = new JniArgumentValue (native_activationCode);
				__args [2] = new JniArgumentValue (native_serverURL);
				__args [3] = new JniArgumentValue (native_displayName);
				__args [4] = new JniArgumentValue (native_userPin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The AccountActivationDetails wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountActivationDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each local string is deleted separately; a null input leaves no reference to
				// free.
				JNIEnv.DeleteLocalRef (native_activationRefId);
				JNIEnv.DeleteLocalRef (native_activationCode);
				JNIEnv.DeleteLocalRef (native_serverURL);
				JNIEnv.DeleteLocalRef (native_displayName);
				JNIEnv.DeleteLocalRef (native_userPin);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyPin with a single String argument.
		/// </summary>
		static Delegate cb_verifyPin_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument VerifyPin overload; two wider verifyPin overloads follow
		/// with their own connectors.
		/// </summary>
		static Delegate GetVerifyPin_Ljava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_VerifyPin_Ljava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the PIN string, calls the override and returns its VerifyPinResponse as a local
		/// reference.
		/// </summary>
		static IntPtr n_VerifyPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyPin (pin));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("verifyPin", "(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;", "GetVerifyPin_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.VerifyPinResponse? VerifyPin (string? pin)
		{
			// One-argument verifyPin; all three overloads return VerifyPinResponse and differ only
			// in their parameters.
			const string __id = "verifyPin.(Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;";
			// Local string for pin, deleted in the finally block.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The response wrapper takes over the returned local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.VerifyPinResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyPin with a PIN, a transaction and an auto-enroll id.
		/// </summary>
		static Delegate cb_verifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector with three reference arguments, the middle one an object rather than a string.
		/// </summary>
		static Delegate GetVerifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_VerifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_;
		}

		/// <summary>
		/// Mixes the two kinds of argument handling: the two strings are copied into managed
		/// strings, and the transaction is wrapped without taking its reference.
		/// </summary>
		static IntPtr n_VerifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin, IntPtr native_transactionDetailsResponse, IntPtr native_autoEnrollId)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer)!;
			string? autoEnrollId = JNIEnv.GetString (native_autoEnrollId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyPin (pin, transactionDetailsResponse, autoEnrollId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyPin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse'] and parameter[3][@type='java.lang.String']]"
		[Register ("verifyPin", "(Ljava/lang/String;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;", "GetVerifyPin_Ljava_lang_String_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.VerifyPinResponse? VerifyPin (string? pin, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse, string? autoEnrollId)
		{
			// The parameter order is String, TransactionDetailsResponse, String, and the argument
			// slots below follow that order.
			const string __id = "verifyPin.(Ljava/lang/String;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;";
			// Both strings are made into local references before the try; the transaction's
			// existing handle is used as is.
			var native_pin = JNIEnv.NewString (pin);
			var native_autoEnrollId = JNIEnv.NewString (autoEnrollId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_pin);
				// A null transaction becomes a null Java reference; this method does not reject
				// it.
				__args [1] = new JniArgumentValue ((transactionDetailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				__args [2] = new JniArgumentValue (native_autoEnrollId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.VerifyPinResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The created strings are deleted, while the transaction, owned by its wrapper, is
				// only kept alive.
				JNIEnv.DeleteLocalRef (native_pin);
				JNIEnv.DeleteLocalRef (native_autoEnrollId);
				GC.KeepAlive (transactionDetailsResponse);
			}
		}

		/// <summary>
		/// Cached callback delegate for verifyPin with a PIN and transaction sign data, both
		/// Strings.
		/// </summary>
		static Delegate cb_verifyPin_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-String VerifyPin overload.
		/// </summary>
		static Delegate GetVerifyPin_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_verifyPin_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_verifyPin_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_VerifyPin_Ljava_lang_String_Ljava_lang_String_);
			return cb_verifyPin_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the PIN and the sign-data string into managed strings in signature order before
		/// calling the override.
		/// </summary>
		static IntPtr n_VerifyPin_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin, IntPtr native_transactionSignData)
		{
			global::BravaVia.Mobile3ds.AuthenticationHandler __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.AuthenticationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			string? transactionSignData = JNIEnv.GetString (native_transactionSignData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.VerifyPin (pin, transactionSignData));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds']/class[@name='AuthenticationHandler']/method[@name='verifyPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("verifyPin", "(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;", "GetVerifyPin_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.VerifyPinResponse? VerifyPin (string? pin, string? transactionSignData)
		{
			// Two-String verifyPin, told apart from the three-argument one by its parameter list
			// in the key.
			const string __id = "verifyPin.(Ljava/lang/String;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/VerifyPinResponse;";
			// Both local strings are created before the try so the finally block always frees
			// them.
			var native_pin = JNIEnv.NewString (pin);
			var native_transactionSignData = JNIEnv.NewString (transactionSignData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pin);
				__args [1] = new JniArgumentValue (native_transactionSignData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The VerifyPinResponse wrapper takes over the returned local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.VerifyPinResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both strings are deleted; there are no managed wrapper arguments to keep alive
				// here.
				JNIEnv.DeleteLocalRef (native_pin);
				JNIEnv.DeleteLocalRef (native_transactionSignData);
			}
		}

	}
}
