/*
 * Wraps a Java result object whose getters return an OTP, a status and an error code, and lets
 * managed subclasses override those accessors. One constructor sends an error code, and the other
 * an OTP and a status, to the matching Java constructor. Each virtual property calls the Java
 * getter or setter virtually. For each accessor, a cached delegate and an n_ callback let Java
 * call into a managed override; this is why the Register attributes name a handler method. Of the
 * three values, only ErrorCode has a setter here.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/OTPResponse", DoNotGenerateAcw=true)]
	public class OTPResponse : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this class's member table for method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the bound type, so the runtime can tell when the
		/// instance is a managed subclass.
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
		/// Protected wrapper constructor used to bind an existing Java reference; transfer decides
		/// who owns it.
		/// </summary>
		protected OTPResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method keys used below; the getter and setter keys must match the Java names
		/// and signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/OTPResponse", typeof (OTPResponse));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/constructor[@name='OTPResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe OTPResponse (string errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The error code becomes a Java string local reference. The finally block deletes it
			// after the Java constructor has run.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorCode);
				// The same args pointer is given to both steps: StartCreateInstance creates the
				// Java object for the runtime type, SetHandle binds it, and FinishCreateInstance
				// completes construction with errorCode.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
			}
		}

		/// <summary>
		/// Cached delegate for the getErrorCode callback; it is created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the Register attribute on ErrorCode. Warning 0169 (unused
		/// field) is silenced because nothing in C# references these members directly.
		/// </summary>
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Entry point when Java calls getErrorCode on an object that has a managed peer. It finds
		/// the managed peer without taking ownership of native__this, reads ErrorCode (so a managed
		/// override runs) and returns a new Java string reference to the caller.
		/// </summary>
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setErrorCode callback; it is built only the first time it is
		/// requested.
		/// </summary>
		static Delegate cb_setErrorCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetErrorCode_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorCode_Ljava_lang_String_ == null)
				cb_setErrorCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorCode_Ljava_lang_String_);
			return cb_setErrorCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setErrorCode. DoNotTransfer is used for both references because
		/// they belong to the JNI caller and must not be released here.
		/// </summary>
		static void n_SetErrorCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorCode = JNIEnv.GetString (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.ErrorCode = errorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getErrorCode' and count(parameter)=0]"
		[Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
		public virtual unsafe string ErrorCode {
			// Calls getErrorCode virtually on the Java object, so an override on the Java side is
			// honored, and releases the returned local reference after converting it.
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='setErrorCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setErrorCode", "(Ljava/lang/String;)V", "GetSetErrorCode_Ljava_lang_String_Handler")]
			set {
				// The new value becomes a temporary Java string; it is deleted after the virtual
				// setter call, even if that call throws.
				const string __id = "setErrorCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/constructor[@name='OTPResponse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe OTPResponse (string otp, string status) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips object creation if a peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references that stay valid until the finally block, after
			// FinishCreateInstance has used them.
			IntPtr native_otp = JNIEnv.NewString (otp);
			IntPtr native_status = JNIEnv.NewString (status);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_otp);
				__args [1] = new JniArgumentValue (native_status);
				// Creates the Java object for the runtime type, binds its handle, and then
				// completes construction with otp and status in signature order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_otp);
				JNIEnv.DeleteLocalRef (native_status);
			}
		}

		/// <summary>
		/// Cached callback delegate for getOtp.
		/// </summary>
		static Delegate cb_getOtp;
#pragma warning disable 0169
		static Delegate GetGetOtpHandler ()
		{
			if (cb_getOtp == null)
				cb_getOtp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtp);
			return cb_getOtp;
		}

		/// <summary>
		/// Called from Java. It resolves the managed peer without owning the reference and returns
		/// Otp as a new Java string.
		/// </summary>
		static IntPtr n_GetOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Otp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getOtp' and count(parameter)=0]"
		[Register ("getOtp", "()Ljava/lang/String;", "GetGetOtpHandler")]
		public virtual unsafe string Otp {
			// Read-only: the Java getter is called virtually and its string result is converted,
			// with the local reference released.
			get {
				const string __id = "getOtp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getStatus, created on first request.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Java-to-managed entry for getStatus; it reads Status on the managed peer, which may be
		/// an override, and hands back a new Java string.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.OTPResponse __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.OTPResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='OTPResponse']/method[@name='getStatus' and count(parameter)=0]"
		[Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
		public virtual unsafe string Status {
			// Virtual Java call; the returned local reference is released as it is converted to a
			// C# string.
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
