/*
 * Wraps a Java class so that managed code can create it and drive it through JNI. Each constructor
 * builds the Java instance from three object handles, and each public method passes its call and
 * arguments on to the Java method registered with it. Every member shares the static _members
 * table, which resolves the Java class and looks up methods by name and signature. The static n_
 * methods and their Get…Handler factories handle calls in the other direction: when Java calls one
 * of these methods, they find the managed object and run its virtual method, so a managed override
 * takes effect. The code enforces no order among the setters and Authenticate; at this layer each
 * call stands alone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mpn_android_lib.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']"
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticator", DoNotGenerateAcw=true)]
	public class FingerPrintAuthenticator : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type from the JNI class name and this managed type. It is the lookup
		/// point for the Java class reference and for every instance method called below, so the
		/// class name string must match the Java class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticator", typeof (FingerPrintAuthenticator));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that ThresholdClass
		/// reports.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static table makes the base Java.Lang.Object resolve members
			// against this class's Java type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type that this
			// wrapper layer binds. The base class checks them to decide how calls made on subclass
			// instances are routed.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. It adopts javaReference
		/// according to transfer and creates no new Java instance.
		/// </summary>
		protected FingerPrintAuthenticator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/constructor[@name='FingerPrintAuthenticator' and count(parameter)=3 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.AuthenticateTransactionCallback'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='bravavia.mobile3ds.beans.TransactionDetailsResponse']]"
		[Register (".ctor", "(Lcom/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", "")]
		public unsafe FingerPrintAuthenticator (global::BravaVia.Mpn_android_lib.Fingerprint.IAuthenticateTransactionCallback? authenticateTransactionCallback, global::Android.Content.Context? activityContext, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? transactionDetailsResponse)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being attached to a Java instance that
			// exists. Returning here avoids creating a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for each parameter, in the order of the JNI signature. Stack
				// memory is released when the method returns, so nothing needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
				// argument must be a Java peer, or the cast throws InvalidCastException before any
				// Java object is created.
				__args [0] = new JniArgumentValue (authenticateTransactionCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) authenticateTransactionCallback).Handle);
				__args [1] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [2] = new JniArgumentValue ((transactionDetailsResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionDetailsResponse).Handle);
				// Passing GetType() rather than this class lets a managed subclass have its own
				// Java type allocated. The signature string selects which Java constructor is
				// used.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// this object is already bound when Java code runs. TransferLocalRef hands the
				// local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument slots. The signature must equal
				// the one given to StartCreateInstance, or the allocation and the constructor
				// disagree.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", this, __args);
			} finally {
				// The three KeepAlive calls keep the managed argument wrappers reachable until the
				// JNI calls return. Without them the GC could collect a wrapper and release its
				// Java reference while its raw handle still sits in __args.
				global::System.GC.KeepAlive (authenticateTransactionCallback);
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (transactionDetailsResponse);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/constructor[@name='FingerPrintAuthenticator' and count(parameter)=3 and parameter[1][@type='bravavia.mpn_android_lib.fingerprint.GenerateOTPCallback'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='bravavia.mobile3ds.beans.AccountDetails']]"
		[Register (".ctor", "(Lcom/ca/mpn_android_lib/fingerprint/GenerateOTPCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/AccountDetails;)V", "")]
		public unsafe FingerPrintAuthenticator (global::BravaVia.Mpn_android_lib.Fingerprint.IGenerateOTPCallback? generateOTPCallback, global::Android.Content.Context? activityContext, global::BravaVia.Mobile3ds.Beans.AccountDetails? accountDetails)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same attach-or-create sequence as the first constructor, but for the overload that
			// takes the OTP callback and account details. The three copies of its signature string
			// must stay identical.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null handling and the cast rule are the same as in the first constructor,
				// applied to the callback, the context and the account details.
				__args [0] = new JniArgumentValue (generateOTPCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) generateOTPCallback).Handle);
				__args [1] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [2] = new JniArgumentValue ((accountDetails == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountDetails).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/ca/mpn_android_lib/fingerprint/GenerateOTPCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/AccountDetails;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/ca/mpn_android_lib/fingerprint/GenerateOTPCallback;Landroid/content/Context;Lcom/ca/mobile3ds/beans/AccountDetails;)V", this, __args);
			} finally {
				// Keeps the arguments alive until the end of the constructor, as in the first
				// overload.
				global::System.GC.KeepAlive (generateOTPCallback);
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (accountDetails);
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes for authenticate, so it is built only once per
		/// process.
		/// </summary>
		static Delegate? cb_authenticate;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Authenticate names this factory, and the runtime looks it up
		/// by that name when it binds an overriding subclass. Renaming it without updating the
		/// attribute breaks binding. Concurrent first calls may each create a delegate; both wrap
		/// n_Authenticate, so either one works.
		/// </summary>
		static Delegate GetAuthenticateHandler ()
		{
			if (cb_authenticate == null)
				cb_authenticate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Authenticate);
			return cb_authenticate;
		}

		/// <summary>
		/// Entry point for a call from Java. The peer is looked up with DoNotTransfer because the
		/// reference belongs to the Java caller. The trailing ! assumes a managed peer exists for
		/// native__this.
		/// </summary>
		static void n_Authenticate (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method means a managed override runs instead of this class's
			// forwarder.
			__this.Authenticate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='authenticate' and count(parameter)=0]"
		[Register ("authenticate", "()V", "GetAuthenticateHandler")]
		public virtual unsafe void Authenticate ()
		{
			// Passes null arguments because the Java method takes none. The key uses the
			// "name.signature" form that _members caches lookups by.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("authenticate.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to setFingerPrintAuthenticationFailureText, filled lazily
		/// by the factory below.
		/// </summary>
		static Delegate? cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetFingerPrintAuthenticationFailureText. It builds
		/// the delegate on first use and returns the cached one afterward.
		/// </summary>
		static Delegate GetSetFingerPrintAuthenticationFailureText_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_ == null)
				cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintAuthenticationFailureText_Ljava_lang_String_);
			return cb_setFingerPrintAuthenticationFailureText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument into a managed string without taking ownership of the
		/// caller's reference.
		/// </summary>
		static void n_SetFingerPrintAuthenticationFailureText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthFail)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fingerPrintAuthFail = JNIEnv.GetString (native_fingerPrintAuthFail, JniHandleOwnership.DoNotTransfer);
			// The ! suppresses the nullability warning only. A Java null string therefore reaches
			// the override as null, even though the parameter is declared non-nullable.
			__this.SetFingerPrintAuthenticationFailureText (fingerPrintAuthFail!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintAuthenticationFailureText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintAuthenticationFailureText", "(Ljava/lang/String;)V", "GetSetFingerPrintAuthenticationFailureText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintAuthenticationFailureText (string fingerPrintAuthFail)
		{
			// Copies the managed string into a new Java string held by a JNI local reference,
			// which this method owns.
			IntPtr native_fingerPrintAuthFail = JNIEnv.NewString (fingerPrintAuthFail);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerPrintAuthFail);
				// Including the signature in the key keeps overloads of the same Java name apart.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintAuthenticationFailureText.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting in finally releases the local reference even when the Java method
				// throws. Without it, repeated calls on one thread could fill the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_fingerPrintAuthFail);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setFingerPrintAuthenticationSuccessText.
		/// </summary>
		static Delegate? cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintAuthenticationSuccessText_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_ == null)
				cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintAuthenticationSuccessText_Ljava_lang_String_);
			return cb_setFingerPrintAuthenticationSuccessText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the success text. It follows the same peer lookup and string
		/// conversion as the failure text handler.
		/// </summary>
		static void n_SetFingerPrintAuthenticationSuccessText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fingerPrintAuthSuccess)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fingerPrintAuthSuccess = JNIEnv.GetString (native_fingerPrintAuthSuccess, JniHandleOwnership.DoNotTransfer);
			__this.SetFingerPrintAuthenticationSuccessText (fingerPrintAuthSuccess!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintAuthenticationSuccessText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintAuthenticationSuccessText", "(Ljava/lang/String;)V", "GetSetFingerPrintAuthenticationSuccessText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintAuthenticationSuccessText (string fingerPrintAuthSuccess)
		{
			// Creates the local Java string, which the finally block below frees.
			IntPtr native_fingerPrintAuthSuccess = JNIEnv.NewString (fingerPrintAuthSuccess);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fingerPrintAuthSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintAuthenticationSuccessText.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference whatever the outcome of the Java call.
				JNIEnv.DeleteLocalRef (native_fingerPrintAuthSuccess);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setFingerPrintCancelButtonText.
		/// </summary>
		static Delegate? cb_setFingerPrintCancelButtonText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintCancelButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintCancelButtonText_Ljava_lang_String_ == null)
				cb_setFingerPrintCancelButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintCancelButtonText_Ljava_lang_String_);
			return cb_setFingerPrintCancelButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the cancel button text. A null Java string passes through as
		/// null.
		/// </summary>
		static void n_SetFingerPrintCancelButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonText)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? buttonText = JNIEnv.GetString (native_buttonText, JniHandleOwnership.DoNotTransfer);
			__this.SetFingerPrintCancelButtonText (buttonText!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintCancelButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintCancelButtonText", "(Ljava/lang/String;)V", "GetSetFingerPrintCancelButtonText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintCancelButtonText (string buttonText)
		{
			// Same create, call and delete sequence as the other string setters, applied to the
			// button text.
			IntPtr native_buttonText = JNIEnv.NewString (buttonText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buttonText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintCancelButtonText.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_buttonText);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setFingerPrintDialogueMessage.
		/// </summary>
		static Delegate? cb_setFingerPrintDialogueMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintDialogueMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintDialogueMessage_Ljava_lang_String_ == null)
				cb_setFingerPrintDialogueMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintDialogueMessage_Ljava_lang_String_);
			return cb_setFingerPrintDialogueMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the dialogue message. It uses DoNotTransfer for both the object
		/// and the string argument.
		/// </summary>
		static void n_SetFingerPrintDialogueMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.SetFingerPrintDialogueMessage (message!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintDialogueMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintDialogueMessage", "(Ljava/lang/String;)V", "GetSetFingerPrintDialogueMessage_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintDialogueMessage (string message)
		{
			// Local Java copy of the message, freed in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintDialogueMessage.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setFingerPrintDialogueTitle.
		/// </summary>
		static Delegate? cb_setFingerPrintDialogueTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintDialogueTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintDialogueTitle_Ljava_lang_String_ == null)
				cb_setFingerPrintDialogueTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintDialogueTitle_Ljava_lang_String_);
			return cb_setFingerPrintDialogueTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the dialogue title, dispatched virtually to
		/// SetFingerPrintDialogueTitle.
		/// </summary>
		static void n_SetFingerPrintDialogueTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.SetFingerPrintDialogueTitle (title!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintDialogueTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintDialogueTitle", "(Ljava/lang/String;)V", "GetSetFingerPrintDialogueTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintDialogueTitle (string title)
		{
			// Local Java copy of the title, freed in the finally block.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintDialogueTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setFingerPrintTouchSensorText.
		/// </summary>
		static Delegate? cb_setFingerPrintTouchSensorText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFingerPrintTouchSensorText_Ljava_lang_String_Handler ()
		{
			if (cb_setFingerPrintTouchSensorText_Ljava_lang_String_ == null)
				cb_setFingerPrintTouchSensorText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFingerPrintTouchSensorText_Ljava_lang_String_);
			return cb_setFingerPrintTouchSensorText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the touch sensor text, dispatched virtually.
		/// </summary>
		static void n_SetFingerPrintTouchSensorText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_touchSensorText)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? touchSensorText = JNIEnv.GetString (native_touchSensorText, JniHandleOwnership.DoNotTransfer);
			__this.SetFingerPrintTouchSensorText (touchSensorText!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setFingerPrintTouchSensorText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFingerPrintTouchSensorText", "(Ljava/lang/String;)V", "GetSetFingerPrintTouchSensorText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFingerPrintTouchSensorText (string touchSensorText)
		{
			// Local Java copy of the touch sensor text. One slot is enough because the Java method
			// takes a single String.
			IntPtr native_touchSensorText = JNIEnv.NewString (touchSensorText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_touchSensorText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFingerPrintTouchSensorText.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_touchSensorText);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setPinAuthenticationText.
		/// </summary>
		static Delegate? cb_setPinAuthenticationText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPinAuthenticationText_Ljava_lang_String_Handler ()
		{
			if (cb_setPinAuthenticationText_Ljava_lang_String_ == null)
				cb_setPinAuthenticationText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPinAuthenticationText_Ljava_lang_String_);
			return cb_setPinAuthenticationText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the PIN authentication text. The parameter name is kept as the
		/// Register metadata gives it.
		/// </summary>
		static void n_SetPinAuthenticationText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pintoAuthenticateText)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? pintoAuthenticateText = JNIEnv.GetString (native_pintoAuthenticateText, JniHandleOwnership.DoNotTransfer);
			__this.SetPinAuthenticationText (pintoAuthenticateText!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setPinAuthenticationText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPinAuthenticationText", "(Ljava/lang/String;)V", "GetSetPinAuthenticationText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPinAuthenticationText (string pintoAuthenticateText)
		{
			// Local Java copy of the text, released in finally after the call.
			IntPtr native_pintoAuthenticateText = JNIEnv.NewString (pintoAuthenticateText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pintoAuthenticateText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPinAuthenticationText.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pintoAuthenticateText);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setTransactionSignData.
		/// </summary>
		static Delegate? cb_setTransactionSignData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionSignData_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionSignData_Ljava_lang_String_ == null)
				cb_setTransactionSignData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactionSignData_Ljava_lang_String_);
			return cb_setTransactionSignData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the transaction sign data, converted from the Java string
		/// without taking ownership.
		/// </summary>
		static void n_SetTransactionSignData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionSignData)
		{
			global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mpn_android_lib.Fingerprint.FingerPrintAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? transactionSignData = JNIEnv.GetString (native_transactionSignData, JniHandleOwnership.DoNotTransfer);
			__this.SetTransactionSignData (transactionSignData!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mpn_android_lib.fingerprint']/class[@name='FingerPrintAuthenticator']/method[@name='setTransactionSignData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTransactionSignData", "(Ljava/lang/String;)V", "GetSetTransactionSignData_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTransactionSignData (string transactionSignData)
		{
			// The string goes to Java exactly as given. No encoding or validation is done at this
			// layer.
			IntPtr native_transactionSignData = JNIEnv.NewString (transactionSignData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transactionSignData);
				// Invokes the Java setter virtually on this object's Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransactionSignData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the last setter's local reference, matching the NewString call above.
				JNIEnv.DeleteLocalRef (native_transactionSignData);
			}
		}
	}
}
