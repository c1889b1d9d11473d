/*
 * Wraps a Java AutoEnrollmentResponse object so .NET code can create one and read or write its
 * three string values: transaction id, status and error code. Each property accessor forwards to
 * the matching Java getter or setter through the member table in _members. Strings are converted
 * across the JNI boundary, and the temporary local references the accessors create are released.
 * The static n_ methods carry calls the other way: when Java calls a getter or setter on an object
 * backed by a managed subclass, they find the managed peer and use its property. The Get...Handler
 * methods create and cache the delegates the runtime registers for those n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans {
	/// <summary>
	/// <para>AutoEnrollmentResponse entity corresponding to an api request of type ENROLL Returned to the caller Application as result of Card Enrollment request</para>
	/// </summary>
	/// <java-name>
	/// com/ca/mobile3ds/beans/AutoEnrollmentResponse
	/// </java-name>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AutoEnrollmentResponse", DoNotGenerateAcw=true)]
	public class AutoEnrollmentResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/ca/mobile3ds/beans/AutoEnrollmentResponse, read from the shared
		/// member table instead of being looked up again.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so method lookups by name
			// and signature resolve against this Java class.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Together with ThresholdType, lets the base class compare an instance's runtime type
			// with this class when it decides how to dispatch calls.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses it when a handle coming from
		/// Java needs a managed wrapper. transfer says whether the wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected AutoEnrollmentResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static cache of method IDs, keyed by the "name.signature" strings used below; each key
		/// must match the Java declaration exactly or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AutoEnrollmentResponse", typeof (AutoEnrollmentResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentResponse']/constructor[@name='AutoEnrollmentResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AutoEnrollmentResponse () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have bound a Java object, as when Java created the object
			// and the runtime is activating its managed peer; returning here avoids making a
			// second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() instead of this class lets a managed subclass be created as its
			// own Java type; the ()V signature selects the Java no-argument constructor.
			var __mid = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs the Java constructor, which
			// may call back into managed overrides; TransferLocalRef hands the allocation's local
			// reference to the wrapper, so it is not deleted here.
			SetHandle (__mid.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentResponse']/constructor[@name='AutoEnrollmentResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AutoEnrollmentResponse (string? transactionId, string? status, string? errorCode) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference; a null argument gives a zero handle,
			// which Java receives as null.
			global::System.IntPtr native_transactionId = global::Android.Runtime.JNIEnv.NewString (transactionId);
			global::System.IntPtr native_status = global::Android.Runtime.JNIEnv.NewString (status);
			global::System.IntPtr native_errorCode = global::Android.Runtime.JNIEnv.NewString (errorCode);
			try {
				// The three slots follow the order of the Java signature: transaction id, status,
				// error code. Swapping them would store values in the wrong fields without any
				// error.
				global::Java.Interop.JniArgumentValue* __jniMarshal_p0 = stackalloc global::Java.Interop.JniArgumentValue [3];
				__jniMarshal_p0 [0] = new global::Java.Interop.JniArgumentValue (native_transactionId);
				__jniMarshal_p0 [1] = new global::Java.Interop.JniArgumentValue (native_status);
				__jniMarshal_p0 [2] = new global::Java.Interop.JniArgumentValue (native_errorCode);
				var __mid = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __jniMarshal_p0);
				SetHandle (__mid.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __jniMarshal_p0);
			} finally {
				// Runs even if construction throws, so none of the three local references leaks;
				// deleting them does not free strings the Java object kept.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_status);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCode);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetErrorCode; it stays null until first requested and is then
		/// reused.
		/// </summary>
		static global::System.Delegate? cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ErrorCode getter; the runtime calls it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static global::System.Delegate GetGetErrorCodeHandler ()
		{
			// CreateDelegate wraps n_GetErrorCode so that a managed exception is handled before
			// control returns into Java.
			if (cb_getErrorCode is null)
				cb_getErrorCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L)n_GetErrorCode);
			return cb_getErrorCode;
		}

		static global::System.IntPtr n_GetErrorCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer: the reference to the object belongs to the JNI call, so the wrapper
			// lookup must neither take it over nor delete it.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so a subclass override supplies the value; the
			// new string goes back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorCode_Ljava_lang_String_ is null)
				cb_setErrorCode_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V)n_SetErrorCode_Ljava_lang_String_);
			return cb_setErrorCode_Ljava_lang_String_;
		}

		static void n_SetErrorCode_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument to a .NET string, or to null for a Java null, while
			// leaving the caller's reference alone.
			var errorCode = global::Android.Runtime.JNIEnv.GetString (native_errorCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ErrorCode = errorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentResponse']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe string? ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				// Lookup key in _members, made of the method name, a dot, then the JNI signature;
				// it must agree with the Register attribute above.
				const string __id = "getErrorCode.()Ljava/lang/String;";
				
				// The call is dispatched virtually on the Java side, so a Java subclass's
				// getErrorCode runs as well.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the text; a Java null comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorCode.(Ljava/lang/String;)V";
				// Mirrors the constructor: one local reference for the value, deleted in finally
				// even if the Java call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetStatus, created on first request by GetGetStatusHandler.
		/// </summary>
		static global::System.Delegate? cb_getStatus;
#pragma warning disable 0169
		static global::System.Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus is null)
				cb_getStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L)n_GetStatus);
			return cb_getStatus;
		}

		static global::System.IntPtr n_GetStatus (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual Status property, so a managed override decides what Java receives.
			return global::Android.Runtime.JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_setStatus_Ljava_lang_String_ is null)
				cb_setStatus_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V)n_SetStatus_Ljava_lang_String_);
			return cb_setStatus_Ljava_lang_String_;
		}

		static void n_SetStatus_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller's string reference undeleted.
			var status = global::Android.Runtime.JNIEnv.GetString (native_status, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Status = status;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentResponse']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe string? Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				
				// Calls Java getStatus virtually and copies the result; the local reference is
				// released by GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStatus", "(Ljava/lang/String;)V", "GetSetStatus_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStatus.(Ljava/lang/String;)V";
				// The value's local reference lives only for the call and is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for n_GetTransactionId, created on first request by
		/// GetGetTransactionIdHandler.
		/// </summary>
		static global::System.Delegate? cb_getTransactionId;
#pragma warning disable 0169
		static global::System.Delegate GetGetTransactionIdHandler ()
		{
			if (cb_getTransactionId is null)
				cb_getTransactionId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L)n_GetTransactionId);
			return cb_getTransactionId;
		}

		static global::System.IntPtr n_GetTransactionId (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual TransactionId property, so a managed override supplies the value
			// Java reads.
			return global::Android.Runtime.JNIEnv.NewString (__this.TransactionId);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionId_Ljava_lang_String_ is null)
				cb_setTransactionId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V)n_SetTransactionId_Ljava_lang_String_);
			return cb_setTransactionId_Ljava_lang_String_;
		}

		static void n_SetTransactionId_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_transactionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the argument reference stays owned by the Java caller.
			var transactionId = global::Android.Runtime.JNIEnv.GetString (native_transactionId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TransactionId = transactionId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentResponse']/method[@name='getTransactionId' and count(parameter)=0]"
		public virtual unsafe string? TransactionId {
			[Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				
				// Invokes Java getTransactionId virtually; the returned reference is freed after
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTransactionId", "(Ljava/lang/String;)V", "GetSetTransactionId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionId.(Ljava/lang/String;)V";
				// As with the other setters, the string reference made for the call is deleted in
				// finally, including when the Java method throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
