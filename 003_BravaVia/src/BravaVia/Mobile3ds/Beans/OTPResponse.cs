/*
 * Wraps a Java bean holding an OTP, a status and an error code. It is built from an error code
 * alone or from an OTP plus a status, and each constructor creates the Java object and runs the
 * matching Java constructor. Reading ErrorCode, Otp or Status calls the Java getter through the
 * shared _members, and setting ErrorCode calls the Java setter. Each property also has a static n_
 * callback and a handler getter that builds its delegate once and caches it, letting Java calls
 * reach a managed subclass's overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']"
	[global::Android.Runtime.Register("com/ca/mobile3ds/beans/OTPResponse", DoNotGenerateAcw=true)]
	public class OTPResponse : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup for the Java class; the constructors, getters and setter all resolve their
		/// Java members through it by name and JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/ca/mobile3ds/beans/OTPResponse", typeof (OTPResponse));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an already existing Java object, as when GetObject in the callbacks below needs a
		/// managed wrapper for one.
		/// </summary>
		protected OTPResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/constructor[@name='OTPResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTPResponse (string? errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle was already set before this body ran.
			if (Handle != IntPtr.Zero)
				return;

			// The error code becomes a local reference that the finally block deletes once the
			// Java constructor has run.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorCode);
				// Creates the object for the runtime type, binds its local reference to this
				// wrapper, then runs the "(Ljava/lang/String;)V" constructor with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/constructor[@name='OTPResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe OTPResponse (string? otp, string? status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two string references in the order of "(Ljava/lang/String;Ljava/lang/String;)V", OTP
			// first and status second; both are strings, so a swap would still match the
			// signature.
			IntPtr native_otp = JNIEnv.NewString (otp);
			IntPtr native_status = JNIEnv.NewString (status);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_otp);
				__args [1] = new JniArgumentValue (native_status);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_otp);
				JNIEnv.DeleteLocalRef (native_status);
			}
		}

		/// <summary>
		/// Cached delegate for the getErrorCode callback, null until first requested.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ErrorCode getter; builds the delegate on first
		/// use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Entry point for Java: finds the managed wrapper without taking over its reference, reads
		/// ErrorCode, which may be a subclass override, and returns the value as a new Java string.
		/// </summary>
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		static Delegate cb_setErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorCode_Ljava_lang_String_ == null)
				cb_setErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorCode_Ljava_lang_String_);
			return cb_setErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse of the getter callback: reads the Java string without freeing it, since the
		/// caller still owns that reference, and assigns it to ErrorCode.
		/// </summary>
		static void n_SetErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorCode = value;
		}
#pragma warning restore 0169

		public virtual unsafe string? ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				// Calls getErrorCode on the Java object; the returned reference is freed after
				// conversion, and a Java null gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='setErrorCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				// The new value becomes a local reference passed to setErrorCode and deleted
				// afterwards, even if the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setErrorCode.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as for the error code, here for the getOtp callback.
		/// </summary>
		static Delegate cb_getOtp;
#pragma warning disable 0169
		static Delegate GetGetOtpHandler ()
		{
			if (cb_getOtp == null)
				cb_getOtp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtp);
			return cb_getOtp;
		}

		static IntPtr n_GetOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Otp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a Java getter is bound for Otp, so this property has no setter.
		/// </summary>
		public virtual unsafe string? Otp {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getOtp' and count(parameter)=0]"
			[Register ("getOtp", "()Ljava/lang/String;", "GetGetOtpHandler")]
			get {
				const string __id = "getOtp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getStatus callback, filled on first request by GetGetStatusHandler.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		public virtual unsafe string? Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
