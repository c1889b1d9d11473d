/*
 * Wraps the Java CancelTransactionResponse object; from .NET its error code can be read and
 * written, while status and transaction id can only be read. The accessors forward to the Java
 * getters and setters through the member table in _members, creating and deleting JNI local
 * references for the strings they pass. The static n_ methods and their cached delegates carry
 * Java calls into the overrides of a managed subclass. PopulateCancelAuthenticationResponse calls
 * a Java static method that takes a Context and a response string and returns a
 * CancelTransactionResponse, which is then wrapped for .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans {
	/// <summary>
	/// <para>CancelTransactionResponse</para>
	/// </summary>
	/// <java-name>
	/// com/ca/mobile3ds/beans/CancelTransactionResponse
	/// </java-name>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/CancelTransactionResponse", DoNotGenerateAcw=true)]
	public class CancelTransactionResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/ca/mobile3ds/beans/CancelTransactionResponse, taken from the
		/// shared member table.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this class's member table, so name-and-signature lookups
			// resolve against this Java class.
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Used with ThresholdType so the base class can compare an instance's runtime type
			// with this class when it dispatches calls.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected CancelTransactionResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static cache of method IDs keyed by "name.signature"; every key below must match its
		/// Java declaration or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/CancelTransactionResponse", typeof (CancelTransactionResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/constructor[@name='CancelTransactionResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CancelTransactionResponse () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the base call already bound a Java object, as during activation of a Java-created
			// instance, no second Java object is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// GetType() lets a managed subclass be created as its own Java type instead of this
			// base class.
			var __mid = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before the Java constructor runs in FinishCreateInstance, because
			// that constructor may call back into managed overrides.
			SetHandle (__mid.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/constructor[@name='CancelTransactionResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CancelTransactionResponse (string? errorCode) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// A null errorCode becomes a zero handle, which Java receives as null.
			global::System.IntPtr native_errorCode = global::Android.Runtime.JNIEnv.NewString (errorCode);
			try {
				// One slot, matching the single String parameter of the selected Java constructor.
				global::Java.Interop.JniArgumentValue* __jniMarshal_p0 = stackalloc global::Java.Interop.JniArgumentValue [1];
				__jniMarshal_p0 [0] = new global::Java.Interop.JniArgumentValue (native_errorCode);
				var __mid = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jniMarshal_p0);
				SetHandle (__mid.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jniMarshal_p0);
			} finally {
				// Deleted even if construction throws; the Java object keeps its own reference to
				// the string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorCode);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetErrorCode; it is created once on first request and then reused.
		/// </summary>
		static global::System.Delegate? cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ErrorCode getter and called by the runtime when
		/// it registers native methods for a managed subclass.
		/// </summary>
		static global::System.Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode is null)
				cb_getErrorCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L)n_GetErrorCode);
			return cb_getErrorCode;
		}

		static global::System.IntPtr n_GetErrorCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer: the object reference belongs to the JNI call and must not be taken
			// over or deleted.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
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
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument to a .NET string, or to null for a Java null, without
			// freeing the caller's reference.
			var errorCode = global::Android.Runtime.JNIEnv.GetString (native_errorCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ErrorCode = errorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe string? ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				// Lookup key made of the method name, a dot and the JNI signature; it must agree
				// with the Register attribute above.
				const string __id = "getErrorCode.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned reference after copying; a
				// Java null becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setErrorCode.(Ljava/lang/String;)V";
				// One local reference for the value, deleted in finally even when the Java call
				// throws.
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
		/// Cached delegate for n_GetStatus; because only a getter is bound, no setter delegate
		/// exists for Status.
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
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual Status property, so a managed override supplies the value Java
			// reads.
			return global::Android.Runtime.JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe string? Status {
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				
				// Calls Java getStatus virtually and copies the string; the local reference is
				// released by GetString.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetTransactionId; like Status, TransactionId has a getter only
		/// here.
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
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual TransactionId property so an override decides the returned value.
			return global::Android.Runtime.JNIEnv.NewString (__this.TransactionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/method[@name='getTransactionId' and count(parameter)=0]"
		public virtual unsafe string? TransactionId {
			[Register ("getTransactionId", "()Ljava/lang/String;", "GetGetTransactionIdHandler")]
			get {
				const string __id = "getTransactionId.()Ljava/lang/String;";
				
				// The call is dispatched virtually in Java; GetString frees the returned reference
				// after copying it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='CancelTransactionResponse']/method[@name='populateCancelAuthenticationResponse' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("populateCancelAuthenticationResponse", "(Landroid/content/Context;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/CancelTransactionResponse;", "")]
		public static unsafe global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse? PopulateCancelAuthenticationResponse (global::Android.Content.Context? mContext, string? responseString)
		{
			// Static lookup key; the method is resolved through StaticMethods, so no instance is
			// needed.
			const string __id = "populateCancelAuthenticationResponse.(Landroid/content/Context;Ljava/lang/String;)Lcom/ca/mobile3ds/beans/CancelTransactionResponse;";
			IntPtr native_responseString = global::Android.Runtime.JNIEnv.NewString (responseString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is passed as a zero handle; otherwise the wrapper's existing
				// handle is used without creating a new reference.
				__args [0] = new JniArgumentValue (mContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [1] = new JniArgumentValue (native_responseString);
				// Runs the Java static method with the Context first and the response string
				// second, matching its signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns the managed wrapper for the Java result, taking over its local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.CancelTransactionResponse> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the response string's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_responseString);
				// Keeps the Context wrapper reachable until the call returns, so its handle cannot
				// be released while Java is still using it.
				GC.KeepAlive (mContext);
			}
		}

	}
}
