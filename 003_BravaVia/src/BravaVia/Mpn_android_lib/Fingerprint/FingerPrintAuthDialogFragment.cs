/*
 * Exposes a Java fingerprint-authentication dialog fragment to C#. Each public method packs its
 * arguments into JNI values and calls the same-named Java method through the shared _members
 * table. Each static n_ method works the other way: it turns JNI handles coming from Java into
 * managed objects and calls the virtual C# method, so a managed override runs. The static
 * Get…Handler methods build and cache the delegates the runtime registers as native code when a
 * managed subclass overrides one of these methods. Strings are copied into Java local references,
 * which are deleted after every call, and object arguments keep their managed wrappers alive until
 * Java returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mpn_android_lib.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']"
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthDialogFragment", DoNotGenerateAcw=true)]
	public partial class FingerPrintAuthDialogFragment : global::Android.App.DialogFragment, global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthHandler.ICallback {
		/// <summary>
		/// Lookup table tied to the Java class named here and to this managed type. Every wrapper
		/// below passes its __id string to it, and it resolves and caches the JNI method IDs. The
		/// class name and each signature must match the Java side exactly, or the lookup fails when
		/// the method is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthDialogFragment", typeof (FingerPrintAuthDialogFragment));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. The new modifier hides the
		/// same-named member inherited from the base fragment type, so code in this class gets this
		/// class's handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes the inherited invocation helpers resolve members
			// against this Java class rather than against the Android base fragment.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Java.Interop.IJniRuntime.JniTypeManager.PeekJniPeerType(JniObjectReference)")]
		protected override IntPtr ThresholdClass {
			// Exposes this class's JNI handle as the threshold class the runtime consults for this
			// type. It is the same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2113", Justification = "Trimming doesn't currently support Java.Interop.IJniRuntime.JniTypeManager.PeekJniPeerType(JniObjectReference)")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "Trimming doesn't currently support Type.GetType(string)")]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. Both come from _members, so they describe
			// FingerPrintAuthDialogFragment unless a subclass overrides them.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one Java hands to managed code.
		/// Transfer tells the base whether this wrapper takes over the given JNI reference or
		/// leaves it with the caller. No Java constructor runs on this path.
		/// </summary>
		protected FingerPrintAuthDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/constructor[@name='FingerPrintAuthDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FingerPrintAuthDialogFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// built the object and the runtime is now creating its managed peer. Creating a second
			// Java instance here would leave one of the two without a partner.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the parameterless constructor: no arguments, void result.
			const string __id = "()V";
			// Begins creating the Java object. Passing the runtime type rather than this class
			// lets a managed subclass get an instance of its own Java counterpart. Null means
			// there are no constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Adopts the returned local reference as this object's handle. TransferLocalRef hands
			// ownership of that reference to the wrapper, so the caller must not delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun above. It has to come after SetHandle so the Java
			// object is already tied to this managed instance when construction finishes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the two-argument AccountDetails
		/// overload. It stays null until the runtime first asks for the handler below.
		/// </summary>
		static Delegate? cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the matching public overload names this method. The runtime
		/// calls it when a managed subclass overrides that overload, and installs the returned
		/// delegate as the Java method's native implementation, so Java calls land in the n_ method
		/// below.
		/// </summary>
		static Delegate GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Handler ()
		{
			// Built on first request and reused afterwards. The delegate type in the cast has to
			// match the n_ method's parameter list exactly: environment, object handle and two
			// object references, with no result.
			if (cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_ == null)
				cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_);
			return cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_;
		}

		/// <summary>
		/// Entry point when Java calls this method on an object whose managed class overrides it.
		/// Every argument arrives as a raw JNI reference that still belongs to the caller.
		/// </summary>
		static void n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthenticationCallback, IntPtr native_accountDetails)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer leaves the caller's
			// local reference alone, because JNI frees it when this native call returns.
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the compiler's null warning and performs no check, so a null
			// reference from Java is passed on as null.
			var fingerPrintAuthenticationCallback = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback> (native_fingerPrintAuthenticationCallback, JniHandleOwnership.DoNotTransfer)!;
			// Written without !, matching the nullable parameter of the managed overload.
			var accountDetails = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDetails> (native_accountDetails, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override runs. The static argument types, a callback and
			// AccountDetails, pick the two-argument AccountDetails overload.
			__this.InitAuthenticationDialog (fingerPrintAuthenticationCallback, accountDetails);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as above, for the three-argument AccountDetails overload that adds a
		/// CryptoObject.
		/// </summary>
		static Delegate? cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the three-argument AccountDetails overload, whose
		/// Java descriptor ends in FingerprintManager$CryptoObject.
		/// </summary>
		static Delegate GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler ()
		{
			// The delegate type takes one more object reference than the two-argument version,
			// matching the extra CryptoObject parameter of the n_ method.
			if (cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ == null)
				cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_);
			return cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
		}

		/// <summary>
		/// Java-side entry for the AccountDetails plus CryptoObject overload. It converts the three
		/// references the same way as the two-argument version, without taking ownership of any of
		/// them.
		/// </summary>
		static void n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthenticationCallback, IntPtr native_accountDetails, IntPtr native_cryptoObject)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fingerPrintAuthenticationCallback = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback> (native_fingerPrintAuthenticationCallback, JniHandleOwnership.DoNotTransfer)!;
			var accountDetails = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AccountDetails> (native_accountDetails, JniHandleOwnership.DoNotTransfer);
			// CryptoObject is a nested type of the platform FingerprintManager. A null reference
			// from Java becomes null here.
			var cryptoObject = global::Java.Lang.Object.GetObject<global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject> (native_cryptoObject, JniHandleOwnership.DoNotTransfer);
			// Passes all three converted values to the virtual three-argument overload.
			__this.InitAuthenticationDialog (fingerPrintAuthenticationCallback, accountDetails, cryptoObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='initAuthenticationDialog' and count(parameter)=2 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.FingerPrintAuthenticationCallback'] and parameter[2][@type='bravavia.mobile3ds.beans.AccountDetails']]"
		[Register ("initAuthenticationDialog", "(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/AccountDetails;)V", "GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Handler")]
		public virtual unsafe void InitAuthenticationDialog (global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback? fingerPrintAuthenticationCallback, global::BravaVia.Mobile3ds.Beans.AccountDetails? accountDetails)
		{
			// Method name joined to its JNI signature: two object parameters and a void result.
			// _members uses the whole string as the key for the cached method ID, so it must match
			// the Java declaration character for character.
			const string __id = "initAuthenticationDialog.(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/AccountDetails;)V";
			try {
				// The argument block lives on the stack for this call only, with one slot per Java
				// parameter in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null becomes a zero handle, which Java receives as null. A non-null callback
				// must be a Java.Lang.Object, or the cast throws InvalidCastException before any
				// Java call is made.
				__args [0] = new JniArgumentValue (fingerPrintAuthenticationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fingerPrintAuthenticationCallback).Handle);
				// Casting to object first makes this a plain reference comparison, bypassing any
				// equality operator the type might define.
				__args [1] = new JniArgumentValue ((object?) accountDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) accountDetails).Handle);
				// Dispatch goes through Java's method table, so an override in a Java subclass is
				// the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns. Without this,
				// a collection during the call could finalize a wrapper and release a handle Java
				// is still using.
				GC.KeepAlive (fingerPrintAuthenticationCallback);
				// Same protection for the account argument. It sits in finally, so it also holds
				// when the Java call throws.
				GC.KeepAlive (accountDetails);
			}
		}

		/// <summary>
		/// Native delegate cache for the two-argument overload that takes
		/// TransactionDetailsResponse instead of AccountDetails.
		/// </summary>
		static Delegate? cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute of the TransactionDetailsResponse
		/// two-argument overload. A mismatch between that string and this method's name breaks
		/// override registration.
		/// </summary>
		static Delegate GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler ()
		{
			if (cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ == null)
				cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_);
			return cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
		}

		/// <summary>
		/// Java-side entry for the TransactionDetailsResponse overload. The response reference is
		/// converted without !, so null from Java stays null.
		/// </summary>
		static void n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthenticationCallback, IntPtr native_transactionDetailsResponse)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fingerPrintAuthenticationCallback = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback> (native_fingerPrintAuthenticationCallback, JniHandleOwnership.DoNotTransfer)!;
			var transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer);
			// The static type TransactionDetailsResponse selects the matching managed overload
			// rather than the AccountDetails one.
			__this.InitAuthenticationDialog (fingerPrintAuthenticationCallback, transactionDetailsResponse);
		}
#pragma warning restore 0169

		/// <summary>
		/// Native delegate cache for the TransactionDetailsResponse plus CryptoObject overload.
		/// </summary>
		static Delegate? cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
#pragma warning disable 0169
		static Delegate GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler ()
		{
			if (cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ == null)
				cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_);
			return cb_initAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_;
		}

		/// <summary>
		/// Java-side entry for the three-argument TransactionDetailsResponse overload. Only the
		/// receiver and callback use !, and the other two references may be null.
		/// </summary>
		static void n_InitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthenticationCallback, IntPtr native_transactionDetailsResponse, IntPtr native_cryptoObject)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fingerPrintAuthenticationCallback = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback> (native_fingerPrintAuthenticationCallback, JniHandleOwnership.DoNotTransfer)!;
			var transactionDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_transactionDetailsResponse, JniHandleOwnership.DoNotTransfer);
			var cryptoObject = global::Java.Lang.Object.GetObject<global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject> (native_cryptoObject, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual three-argument TransactionDetailsResponse overload.
			__this.InitAuthenticationDialog (fingerPrintAuthenticationCallback, transactionDetailsResponse, cryptoObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='initAuthenticationDialog' and count(parameter)=3 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.FingerPrintAuthenticationCallback'] and parameter[2][@type='bravavia.mobile3ds.beans.AccountDetails'] and parameter[3][@type='android.hardware.fingerprint.FingerprintManager.CryptoObject']]"
		[Register ("initAuthenticationDialog", "(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/AccountDetails;Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V", "GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_AccountDetails_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler")]
		public virtual unsafe void InitAuthenticationDialog (global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback? fingerPrintAuthenticationCallback, global::BravaVia.Mobile3ds.Beans.AccountDetails? accountDetails, global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject? cryptoObject)
		{
			// Three-argument id. The $ in the descriptor marks CryptoObject as a nested class of
			// FingerprintManager, which is how JNI descriptors spell nested classes.
			const string __id = "initAuthenticationDialog.(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/AccountDetails;Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V";
			try {
				// Three stack slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fingerPrintAuthenticationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fingerPrintAuthenticationCallback).Handle);
				__args [1] = new JniArgumentValue ((object?) accountDetails == null ? IntPtr.Zero : ((global::Java.Lang.Object) accountDetails).Handle);
				// A null CryptoObject is sent to Java as null; the Java method decides what that
				// means.
				__args [2] = new JniArgumentValue ((object?) cryptoObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoObject).Handle);
				// The callback, account and crypto handles are in __args in Java's parameter
				// order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers are kept alive until the call has returned, whether it
				// succeeded or threw.
				GC.KeepAlive (fingerPrintAuthenticationCallback);
				GC.KeepAlive (accountDetails);
				GC.KeepAlive (cryptoObject);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='initAuthenticationDialog' and count(parameter)=2 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.FingerPrintAuthenticationCallback'] and parameter[2][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse']]"
		[Register ("initAuthenticationDialog", "(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", "GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler")]
		public virtual unsafe void InitAuthenticationDialog (global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback? fingerPrintAuthenticationCallback, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse)
		{
			// Same Java method name as the AccountDetails overload. Only the signature in this id
			// string selects the TransactionDetailsResponse version on the Java side.
			const string __id = "initAuthenticationDialog.(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fingerPrintAuthenticationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fingerPrintAuthenticationCallback).Handle);
				// Reference comparison against null, as in the other overloads. A null response
				// reaches Java as a null argument.
				__args [1] = new JniArgumentValue ((object?) transactionDetailsResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				// Dispatched virtually on the Java side, like the other overloads.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds both wrappers until Java has finished with their handles.
				GC.KeepAlive (fingerPrintAuthenticationCallback);
				GC.KeepAlive (transactionDetailsResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='initAuthenticationDialog' and count(parameter)=3 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.FingerPrintAuthenticationCallback'] and parameter[2][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse'] and parameter[3][@type='android.hardware.fingerprint.FingerprintManager.CryptoObject']]"
		[Register ("initAuthenticationDialog", "(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V", "GetInitAuthenticationDialog_Lcom_ca_mpn_android_lib_fingerprint_FingerPrintAuthenticationCallback_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Landroid_hardware_fingerprint_FingerprintManager_CryptoObject_Handler")]
		public virtual unsafe void InitAuthenticationDialog (global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback? fingerPrintAuthenticationCallback, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse, global::Android.Hardware.Fingerprints.FingerprintManager.CryptoObject? cryptoObject)
		{
			// Id for the TransactionDetailsResponse plus CryptoObject overload. The last parameter
			// descriptor uses the same nested-class spelling as the AccountDetails version.
			const string __id = "initAuthenticationDialog.(Lcom/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;Landroid/hardware/fingerprint/FingerprintManager$CryptoObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fingerPrintAuthenticationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fingerPrintAuthenticationCallback).Handle);
				__args [1] = new JniArgumentValue ((object?) transactionDetailsResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				// A null CryptoObject is passed as a zero handle.
				__args [2] = new JniArgumentValue ((object?) cryptoObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three arguments stay reachable for the full duration of the Java call.
				GC.KeepAlive (fingerPrintAuthenticationCallback);
				GC.KeepAlive (transactionDetailsResponse);
				GC.KeepAlive (cryptoObject);
			}
		}

		/// <summary>
		/// Cache for the native delegate of the failure callback.
		/// </summary>
		static Delegate? cb_onAuthenticationFailure_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Used only when a managed subclass overrides OnAuthenticationFailure. Java's calls to
		/// onAuthenticationFailure are then routed through the n_ method below.
		/// </summary>
		static Delegate GetOnAuthenticationFailure_Ljava_lang_String_Handler ()
		{
			if (cb_onAuthenticationFailure_Ljava_lang_String_ == null)
				cb_onAuthenticationFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAuthenticationFailure_Ljava_lang_String_);
			return cb_onAuthenticationFailure_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the error text as a Java string reference owned by the caller.
		/// </summary>
		static void n_OnAuthenticationFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a new .NET string and leaves the Java reference with the
			// caller.
			var errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer)!;
			// Hands the copied text to the virtual managed method.
			__this.OnAuthenticationFailure (errorMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='onAuthenticationFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAuthenticationFailure", "(Ljava/lang/String;)V", "GetOnAuthenticationFailure_Ljava_lang_String_Handler")]
		public virtual unsafe void OnAuthenticationFailure (string? errorMessage)
		{
			// One String parameter and a void result.
			const string __id = "onAuthenticationFailure.(Ljava/lang/String;)V";
			// Creates a Java string from the message as a local reference. This method owns that
			// reference and must delete it.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle is the only argument.
				__args [0] = new JniArgumentValue (native_errorMessage);
				// Invokes the Java method on this object through the cached method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so local references do not pile up in the
				// thread's limited JNI local table when this is called repeatedly from managed
				// code.
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		/// <summary>
		/// Cache for the native delegate of the fallback callback.
		/// </summary>
		static Delegate? cb_onAuthenticationFallback;
#pragma warning disable 0169
		static Delegate GetOnAuthenticationFallbackHandler ()
		{
			// The delegate type here takes only the environment and the object handle, because the
			// Java method has no parameters.
			if (cb_onAuthenticationFallback == null)
				cb_onAuthenticationFallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationFallback);
			return cb_onAuthenticationFallback;
		}

		/// <summary>
		/// Java-side entry for onAuthenticationFallback when a managed subclass overrides it. The
		/// receiver is the only reference to convert.
		/// </summary>
		static void n_OnAuthenticationFallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the managed override runs.
			__this.OnAuthenticationFallback ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='onAuthenticationFallback' and count(parameter)=0]"
		[Register ("onAuthenticationFallback", "()V", "GetOnAuthenticationFallbackHandler")]
		public virtual unsafe void OnAuthenticationFallback ()
		{
			// No parameters and a void result.
			const string __id = "onAuthenticationFallback.()V";
			// Null replaces the argument block because there is nothing to pass and nothing to
			// clean up.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the native delegate of the success callback.
		/// </summary>
		static Delegate? cb_onAuthenticationSuccess;
#pragma warning disable 0169
		static Delegate GetOnAuthenticationSuccessHandler ()
		{
			// Same lazy creation as the other handlers, with the parameterless delegate shape.
			if (cb_onAuthenticationSuccess == null)
				cb_onAuthenticationSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAuthenticationSuccess);
			return cb_onAuthenticationSuccess;
		}

		/// <summary>
		/// Java-side entry for onAuthenticationSuccess. Like the fallback path, it carries only the
		/// receiver.
		/// </summary>
		static void n_OnAuthenticationSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed method virtually.
			__this.OnAuthenticationSuccess ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='onAuthenticationSuccess' and count(parameter)=0]"
		[Register ("onAuthenticationSuccess", "()V", "GetOnAuthenticationSuccessHandler")]
		public virtual unsafe void OnAuthenticationSuccess ()
		{
			// Parameterless id matching the Java onAuthenticationSuccess declaration.
			const string __id = "onAuthenticationSuccess.()V";
			// Null argument block, as in OnAuthenticationFallback.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the native delegate behind the failure-text setter.
		/// </summary>
		static Delegate? cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintAuthenticationFailureText_Ljava_lang_String_Handler ()
		{
			// Created on first request and reused afterwards.
			if (cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_ == null)
				cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintAuthenticationFailureText_Ljava_lang_String_);
			return cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the failure-text setter, taking the text as a caller-owned string
		/// reference.
		/// </summary>
		static void n_SetFingerPrintAuthenticationFailureText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthFail)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java text into a managed string before the override sees it.
			var fingerPrintAuthFail = JNIEnv.GetString (native_fingerPrintAuthFail, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintAuthenticationFailureText (fingerPrintAuthFail);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintAuthenticationFailureText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintAuthenticationFailureText", "(Ljava/lang/String;)V", "GetSetFingerPrintAuthenticationFailureText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintAuthenticationFailureText (string? fingerPrintAuthFail)
		{
			// Setter id: one String parameter and a void result.
			const string __id = "setFingerPrintAuthenticationFailureText.(Ljava/lang/String;)V";
			// The wrapper stores nothing itself; the text exists only on the Java object once the
			// call returns.
			IntPtr native_fingerPrintAuthFail = JNIEnv.NewString (fingerPrintAuthFail);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerPrintAuthFail);
				// The Java setter runs with the local string reference as its argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local string reference whether or not the Java setter threw.
				JNIEnv.DeleteLocalRef (native_fingerPrintAuthFail);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind the success-text setter.
		/// </summary>
		static Delegate? cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintAuthenticationSuccessText_Ljava_lang_String_Handler ()
		{
			// Same first-use creation as the other handlers.
			if (cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_ == null)
				cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintAuthenticationSuccessText_Ljava_lang_String_);
			return cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the success-text setter.
		/// </summary>
		static void n_SetFingerPrintAuthenticationSuccessText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthSuccess)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java text into a managed string.
			var fingerPrintAuthSuccess = JNIEnv.GetString (native_fingerPrintAuthSuccess, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintAuthenticationSuccessText (fingerPrintAuthSuccess);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintAuthenticationSuccessText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintAuthenticationSuccessText", "(Ljava/lang/String;)V", "GetSetFingerPrintAuthenticationSuccessText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintAuthenticationSuccessText (string? fingerPrintAuthSuccess)
		{
			// Id for setFingerPrintAuthenticationSuccessText with one String parameter.
			const string __id = "setFingerPrintAuthenticationSuccessText.(Ljava/lang/String;)V";
			// Local Java string that this method owns until the finally block releases it.
			IntPtr native_fingerPrintAuthSuccess = JNIEnv.NewString (fingerPrintAuthSuccess);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerPrintAuthSuccess);
				// Sends the text to the Java setter; no value is cached on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local reference freed here, as in every string-taking wrapper in this class.
				JNIEnv.DeleteLocalRef (native_fingerPrintAuthSuccess);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind the cancel-button text setter.
		/// </summary>
		static Delegate? cb_setFingerPrintCancelButtonText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintCancelButtonText_Ljava_lang_String_Handler ()
		{
			// Built once and reused for later registrations.
			if (cb_setFingerPrintCancelButtonText_Ljava_lang_String_ == null)
				cb_setFingerPrintCancelButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintCancelButtonText_Ljava_lang_String_);
			return cb_setFingerPrintCancelButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the cancel-button text setter.
		/// </summary>
		static void n_SetFingerPrintCancelButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonText)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the button text to a managed string without taking over the Java reference.
			var buttonText = JNIEnv.GetString (native_buttonText, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintCancelButtonText (buttonText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintCancelButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintCancelButtonText", "(Ljava/lang/String;)V", "GetSetFingerPrintCancelButtonText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintCancelButtonText (string? buttonText)
		{
			// Id for setFingerPrintCancelButtonText with one String parameter.
			const string __id = "setFingerPrintCancelButtonText.(Ljava/lang/String;)V";
			// The text becomes a Java local reference for the duration of the call.
			IntPtr native_buttonText = JNIEnv.NewString (buttonText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buttonText);
				// Calls the Java setter on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the button-text reference.
				JNIEnv.DeleteLocalRef (native_buttonText);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind the message setter.
		/// </summary>
		static Delegate? cb_setFingerPrintMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintMessage_Ljava_lang_String_Handler ()
		{
			// Lazy creation as in the other handlers.
			if (cb_setFingerPrintMessage_Ljava_lang_String_ == null)
				cb_setFingerPrintMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintMessage_Ljava_lang_String_);
			return cb_setFingerPrintMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the message setter.
		/// </summary>
		static void n_SetFingerPrintMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the message into managed memory.
			var fingerPrintMessage = JNIEnv.GetString (native_fingerPrintMessage, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintMessage (fingerPrintMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintMessage", "(Ljava/lang/String;)V", "GetSetFingerPrintMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintMessage (string? fingerPrintMessage)
		{
			// Id for setFingerPrintMessage with one String parameter.
			const string __id = "setFingerPrintMessage.(Ljava/lang/String;)V";
			// Java copy of the message, owned here until the finally block.
			IntPtr native_fingerPrintMessage = JNIEnv.NewString (fingerPrintMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerPrintMessage);
				// Passes the message to Java; the managed wrapper keeps no copy.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the message reference even on failure.
				JNIEnv.DeleteLocalRef (native_fingerPrintMessage);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind the title setter.
		/// </summary>
		static Delegate? cb_setFingerPrintTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintTitle_Ljava_lang_String_Handler ()
		{
			// Created once on demand.
			if (cb_setFingerPrintTitle_Ljava_lang_String_ == null)
				cb_setFingerPrintTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintTitle_Ljava_lang_String_);
			return cb_setFingerPrintTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the title setter.
		/// </summary>
		static void n_SetFingerPrintTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the title into managed memory.
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintTitle (title);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintTitle", "(Ljava/lang/String;)V", "GetSetFingerPrintTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintTitle (string? title)
		{
			// Id for setFingerPrintTitle with one String parameter.
			const string __id = "setFingerPrintTitle.(Ljava/lang/String;)V";
			// Java copy of the title as a local reference.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				// Calls the Java title setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the title reference.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind the touch-sensor text setter.
		/// </summary>
		static Delegate? cb_setFingerPrintTouchSensorText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintTouchSensorText_Ljava_lang_String_Handler ()
		{
			// Created once on demand.
			if (cb_setFingerPrintTouchSensorText_Ljava_lang_String_ == null)
				cb_setFingerPrintTouchSensorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintTouchSensorText_Ljava_lang_String_);
			return cb_setFingerPrintTouchSensorText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the touch-sensor text setter.
		/// </summary>
		static void n_SetFingerPrintTouchSensorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_touchSensorText)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the sensor prompt text into a managed string.
			var touchSensorText = JNIEnv.GetString (native_touchSensorText, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFingerPrintTouchSensorText (touchSensorText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setFingerPrintTouchSensorText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintTouchSensorText", "(Ljava/lang/String;)V", "GetSetFingerPrintTouchSensorText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintTouchSensorText (string? touchSensorText)
		{
			// Id for setFingerPrintTouchSensorText with one String parameter.
			const string __id = "setFingerPrintTouchSensorText.(Ljava/lang/String;)V";
			// Local Java string for the sensor text.
			IntPtr native_touchSensorText = JNIEnv.NewString (touchSensorText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_touchSensorText);
				// Calls the Java setter with that text.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the sensor-text reference.
				JNIEnv.DeleteLocalRef (native_touchSensorText);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind setPinAuthenticationText.
		/// </summary>
		static Delegate? cb_setPinAuthenticationText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPinAuthenticationText_Ljava_lang_String_Handler ()
		{
			// Created once on demand, like the other handlers.
			if (cb_setPinAuthenticationText_Ljava_lang_String_ == null)
				cb_setPinAuthenticationText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPinAuthenticationText_Ljava_lang_String_);
			return cb_setPinAuthenticationText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setPinAuthenticationText; the parameter name pintoAuthenticateText
		/// is kept as declared.
		/// </summary>
		static void n_SetPinAuthenticationText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pintoAuthenticateText)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the text into a managed string before calling the override.
			var pintoAuthenticateText = JNIEnv.GetString (native_pintoAuthenticateText, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPinAuthenticationText (pintoAuthenticateText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setPinAuthenticationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPinAuthenticationText", "(Ljava/lang/String;)V", "GetSetPinAuthenticationText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPinAuthenticationText (string? pintoAuthenticateText)
		{
			// Id for setPinAuthenticationText with one String parameter.
			const string __id = "setPinAuthenticationText.(Ljava/lang/String;)V";
			// Local Java string for pintoAuthenticateText.
			IntPtr native_pintoAuthenticateText = JNIEnv.NewString (pintoAuthenticateText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pintoAuthenticateText);
				// Calls the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference.
				JNIEnv.DeleteLocalRef (native_pintoAuthenticateText);
			}
		}

		/// <summary>
		/// Cache for the native delegate behind setTransactionSignData.
		/// </summary>
		static Delegate? cb_setTransactionSignData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionSignData_Ljava_lang_String_Handler ()
		{
			// Created once on demand.
			if (cb_setTransactionSignData_Ljava_lang_String_ == null)
				cb_setTransactionSignData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactionSignData_Ljava_lang_String_);
			return cb_setTransactionSignData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setTransactionSignData; txnSignData arrives as a caller-owned string
		/// reference.
		/// </summary>
		static void n_SetTransactionSignData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txnSignData)
		{
			var __this = global::Java.Lang.Object.GetObject<FingerPrintAuthDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies txnSignData into managed memory unchanged.
			var txnSignData = JNIEnv.GetString (native_txnSignData, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTransactionSignData (txnSignData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthDialogFragment']/method[@name='setTransactionSignData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTransactionSignData", "(Ljava/lang/String;)V", "GetSetTransactionSignData_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTransactionSignData (string? txnSignData)
		{
			// Id for setTransactionSignData with one String parameter.
			const string __id = "setTransactionSignData.(Ljava/lang/String;)V";
			// Passes the string through as given; the managed side does no encoding or validation.
			IntPtr native_txnSignData = JNIEnv.NewString (txnSignData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_txnSignData);
				// Calls the Java setter with txnSignData.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the txnSignData reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_txnSignData);
			}
		}

	}
}
