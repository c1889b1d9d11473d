/*
 * Lets managed code create, read and change a Java object that holds three strings and a
 * transaction details object, and lets Java call back into managed subclasses of it. Outgoing
 * calls go through the shared _members table, which looks up each Java method by the
 * name-and-signature key in __id. Incoming Java calls arrive at the static n_ methods. Their
 * delegates are built lazily by the handler methods named in each Register attribute and cached in
 * the cb_ fields. Each string or object argument becomes a JNI handle before a call and is
 * released or kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace BravaVia.Mobile3ds.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AutoEnrollmentCache", DoNotGenerateAcw=true)]
	public class AutoEnrollmentCache : global::Java.Lang.Object {
		/// <summary>
		/// Callback delegates are cached so each one is built once on first request. The static
		/// field keeps it reachable while Java holds the native entry point that wraps it.
		/// </summary>
		static Delegate? cb_getAutoEnrollId;
		static Delegate? cb_setAutoEnrollId_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer type that _members resolves.
		/// It hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so inherited operations look up methods
		/// on this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type this binding was declared for, both taken from
		/// _members.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether to take
		/// over the given reference, so callers must pass the ownership that matches how they got
		/// javaReference.
		/// </summary>
		protected AutoEnrollmentCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AutoEnrollmentCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor keys are the JNI signature alone, unlike the name.signature keys that
			// the property accessors use.
			const string __id = "()V";

			// If a handle is already attached, this wrapper is already bound to a Java instance,
			// so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type, so a managed
				// subclass gets its own Java counterpart. FinishCreateInstance then runs the Java
				// constructor that matches __id on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The local reference is handed to this wrapper, which keeps its own lasting
				// reference. It must be set before FinishCreateInstance so the constructor runs on
				// this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", "")]
		public unsafe AutoEnrollmentCache (string? autoEnrollId, string? autoEnrollPin, string? autoEnrollOtp, global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? txnDetailsResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string becomes a new JNI local reference, and the finally block deletes it
			// after the call.
			IntPtr native_autoEnrollId = global::Android.Runtime.JNIEnv.NewString (autoEnrollId);
			IntPtr native_autoEnrollPin = global::Android.Runtime.JNIEnv.NewString (autoEnrollPin);
			IntPtr native_autoEnrollOtp = global::Android.Runtime.JNIEnv.NewString (autoEnrollOtp);
			try {
				// Arguments sit in stack memory in the order of the Java signature: id, pin, otp,
				// then the transaction details object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_autoEnrollId);
				__args [1] = new JniArgumentValue (native_autoEnrollPin);
				__args [2] = new JniArgumentValue (native_autoEnrollOtp);
				// A null transaction details object is passed as a zero handle, which Java
				// receives as null. Otherwise the wrapper's own handle is passed and no new
				// reference is made.
				__args [3] = new JniArgumentValue (txnDetailsResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) txnDetailsResponse).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These are deleted whether or not the constructor throws, because local
				// references stay live until the native frame returns and each call would
				// otherwise add three.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_autoEnrollId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_autoEnrollPin);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_autoEnrollOtp);
				// Keeps the wrapper reachable until the call returns, so its finalizer cannot
				// release the handle that the argument array still holds.
				GC.KeepAlive (txnDetailsResponse);
			}
		}

		/// <summary>
		/// The runtime calls this connector, named in the getter's Register attribute, when it
		/// binds the Java method to managed code. It gets back the delegate for n_GetAutoEnrollId.
		/// </summary>
		static Delegate GetGetAutoEnrollIdHandler ()
		{
			if (cb_getAutoEnrollId == null)
				cb_getAutoEnrollId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAutoEnrollId);
			return cb_getAutoEnrollId;
		}

		/// <summary>
		/// Runs when Java calls getAutoEnrollId on an object backed by a managed subclass. It finds
		/// the managed wrapper for native__this without taking ownership and reads the virtual,
		/// possibly overridden property. It returns the string as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetAutoEnrollId (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AutoEnrollId);
		}

		static Delegate GetSetAutoEnrollId_Ljava_lang_String_Handler ()
		{
			if (cb_setAutoEnrollId_Ljava_lang_String_ == null)
				cb_setAutoEnrollId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutoEnrollId_Ljava_lang_String_);
			return cb_setAutoEnrollId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string without taking Java's reference.
		/// It then assigns the value through the virtual setter so a managed override receives it.
		/// </summary>
		static void n_SetAutoEnrollId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoEnrollId)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? autoEnrollId = global::Android.Runtime.JNIEnv.GetString (native_autoEnrollId, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoEnrollId = autoEnrollId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']/method[@name='getAutoEnrollId' and count(parameter)=0]"
		public virtual unsafe string? AutoEnrollId {
			[global::Android.Runtime.Register ("getAutoEnrollId", "()Ljava/lang/String;", "GetGetAutoEnrollIdHandler")]
			get {
				const string __id = "getAutoEnrollId.()Ljava/lang/String;";
				try {
					// Calls the Java getter virtually when this object is exactly this type, and
					// non-virtually for a managed subclass. That way an override that reads the
					// base property does not loop back into itself through Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string and, through TransferLocalRef, deletes the
					// returned local reference. A null Java result yields null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAutoEnrollId", "(Ljava/lang/String;)V", "GetSetAutoEnrollId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAutoEnrollId.(Ljava/lang/String;)V";
				// The value goes out as a fresh local reference. The finally block deletes it once
				// the Java setter returns, whether or not it threw.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getAutoEnrollOtp;

		static Delegate GetGetAutoEnrollOtpHandler ()
		{
			if (cb_getAutoEnrollOtp == null)
				cb_getAutoEnrollOtp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAutoEnrollOtp);
			return cb_getAutoEnrollOtp;
		}

		/// <summary>
		/// Follows the same route as n_GetAutoEnrollId for the otp value: find the wrapper, read
		/// the virtual property, return a new Java string.
		/// </summary>
		static IntPtr n_GetAutoEnrollOtp (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AutoEnrollOtp);
		}

		static Delegate? cb_setAutoEnrollOtp_Ljava_lang_String_;

		static Delegate GetSetAutoEnrollOtp_Ljava_lang_String_Handler ()
		{
			if (cb_setAutoEnrollOtp_Ljava_lang_String_ == null)
				cb_setAutoEnrollOtp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutoEnrollOtp_Ljava_lang_String_);
			return cb_setAutoEnrollOtp_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_SetAutoEnrollId_Ljava_lang_String_: the Java string is copied, then passed to
		/// the virtual otp setter.
		/// </summary>
		static void n_SetAutoEnrollOtp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoEnrollOtp)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? autoEnrollOtp = global::Android.Runtime.JNIEnv.GetString (native_autoEnrollOtp, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoEnrollOtp = autoEnrollOtp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']/method[@name='getAutoEnrollOtp' and count(parameter)=0]"
		public virtual unsafe string? AutoEnrollOtp {
			[global::Android.Runtime.Register ("getAutoEnrollOtp", "()Ljava/lang/String;", "GetGetAutoEnrollOtpHandler")]
			get {
				const string __id = "getAutoEnrollOtp.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAutoEnrollOtp", "(Ljava/lang/String;)V", "GetSetAutoEnrollOtp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAutoEnrollOtp.(Ljava/lang/String;)V";
				// Uses the same reference handling as the AutoEnrollId setter, so the otp string
				// never outlives the call as a JNI reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getAutoEnrollPin;

		static Delegate GetGetAutoEnrollPinHandler ()
		{
			if (cb_getAutoEnrollPin == null)
				cb_getAutoEnrollPin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAutoEnrollPin);
			return cb_getAutoEnrollPin;
		}

		static IntPtr n_GetAutoEnrollPin (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern for the pin value. The managed property result is turned into a new
			// Java string that Java owns after return.
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.AutoEnrollPin);
		}

		static Delegate? cb_setAutoEnrollPin_Ljava_lang_String_;

		static Delegate GetSetAutoEnrollPin_Ljava_lang_String_Handler ()
		{
			if (cb_setAutoEnrollPin_Ljava_lang_String_ == null)
				cb_setAutoEnrollPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAutoEnrollPin_Ljava_lang_String_);
			return cb_setAutoEnrollPin_Ljava_lang_String_;
		}

		static void n_SetAutoEnrollPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoEnrollPin)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The pin string is copied without taking Java's reference, so Java keeps ownership of
			// the handle it passed.
			string? autoEnrollPin = global::Android.Runtime.JNIEnv.GetString (native_autoEnrollPin, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoEnrollPin = autoEnrollPin;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']/method[@name='getAutoEnrollPin' and count(parameter)=0]"
		public virtual unsafe string? AutoEnrollPin {
			[global::Android.Runtime.Register ("getAutoEnrollPin", "()Ljava/lang/String;", "GetGetAutoEnrollPinHandler")]
			get {
				const string __id = "getAutoEnrollPin.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAutoEnrollPin", "(Ljava/lang/String;)V", "GetSetAutoEnrollPin_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAutoEnrollPin.(Ljava/lang/String;)V";
				// As with the other string setters, this local reference is deleted in finally
				// after the Java call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTransactionDetailsResponse;

		static Delegate GetGetTransactionDetailsResponseHandler ()
		{
			if (cb_getTransactionDetailsResponse == null)
				cb_getTransactionDetailsResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionDetailsResponse);
			return cb_getTransactionDetailsResponse;
		}

		static IntPtr n_GetTransactionDetailsResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string getters, an object result is returned as a new local reference to
			// the wrapper's existing Java object, not as a new Java value.
			return JNIEnv.ToLocalJniHandle (__this.TransactionDetailsResponse);
		}

		static Delegate? cb_setTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;

		static Delegate GetSetTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler ()
		{
			if (cb_setTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ == null)
				cb_setTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_);
			return cb_setTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_;
		}

		static void n_SetTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txnDetailsResponse)
		{
			global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the managed wrapper for the incoming Java object without taking
			// its reference, then routes it through the virtual setter.
			global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? txnDetailsResponse = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (native_txnDetailsResponse, JniHandleOwnership.DoNotTransfer)!;
			__this.TransactionDetailsResponse = txnDetailsResponse;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']/method[@name='getTransactionDetailsResponse' and count(parameter)=0]"
		public virtual unsafe global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse? TransactionDetailsResponse {
			[global::Android.Runtime.Register ("getTransactionDetailsResponse", "()Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;", "GetGetTransactionDetailsResponseHandler")]
			get {
				const string __id = "getTransactionDetailsResponse.()Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Maps the returned Java object to a managed wrapper, reusing one already
					// registered for that handle, and releases the local reference. A null Java
					// result gives null.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Beans.TransactionDetailsResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionDetailsResponse", "(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V", "GetSetTransactionDetailsResponse_Lcom_ca_mobile3ds_beans_TransactionDetailsResponse_Handler")]
			set {
				const string __id = "setTransactionDetailsResponse.(Lcom/ca/mobile3ds/beans/TransactionDetailsResponse;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// An object argument needs no new local reference, so nothing is deleted
					// afterwards. Only the KeepAlive in finally is needed, to hold the wrapper
					// during the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.beans']/class[@name='AutoEnrollmentCache']/method[@name='isAutoEnrollmentCacheEmpty' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.beans.AutoEnrollmentCache']]"
		[global::Android.Runtime.Register ("isAutoEnrollmentCacheEmpty", "(Lcom/ca/mobile3ds/beans/AutoEnrollmentCache;)Z", "")]
		public static unsafe bool IsAutoEnrollmentCacheEmpty (global::BravaVia.Mobile3ds.Beans.AutoEnrollmentCache? autoEnrollmentCache)
		{
			// This is a static Java method, so it is invoked on the class through StaticMethods
			// with no instance. The Java side alone decides whether the passed cache counts as
			// empty.
			const string __id = "isAutoEnrollmentCacheEmpty.(Lcom/ca/mobile3ds/beans/AutoEnrollmentCache;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a Java null. The argument may be any instance, not only the
				// one the caller holds.
				__args [0] = new JniArgumentValue (autoEnrollmentCache == null ? IntPtr.Zero : ((global::Java.Lang.Object) autoEnrollmentCache).Handle);
				// The boolean comes straight from the Java method; nothing is computed or cached
				// here.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (autoEnrollmentCache);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and pairs it with this managed type. Every
		/// constructor, property accessor and the static method looks up its Java method through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AutoEnrollmentCache", typeof (AutoEnrollmentCache));
	}
}
#pragma warning restore 1591
