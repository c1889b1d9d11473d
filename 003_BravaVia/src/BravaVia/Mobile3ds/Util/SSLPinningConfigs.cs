/*
 * Exposes a Java SSL pinning configuration object to managed code: whether pinning is required,
 * two certificate lists, and a pinning method chosen from the nested PinningEnum. Each managed
 * member builds a JNI id string (Java name plus signature) and invokes it through the static
 * members object, converting lists, enums and strings across the boundary. The n_ methods run the
 * other way: Java calls them, and they forward to the managed properties so managed subclasses can
 * override the Java accessors. Each Register attribute names the Get...Handler method that creates
 * and caches the delegate Java is bound to.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/util/SSLPinningConfigs", DoNotGenerateAcw=true)]
	public class SSLPinningConfigs : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']"
		[Register ("com/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum", DoNotGenerateAcw = true)]
		public sealed class PinningEnum : global::Java.Lang.Enum
		{
			/// <summary>
			/// Binds the nested Java enum by its JNI name; every field and method id in PinningEnum
			/// is resolved against this object, so the name must match the Java class exactly or
			/// each member fails on first use.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum", typeof (PinningEnum));

			// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']/field[@name='CERTIFICATE']"
			[Register ("CERTIFICATE")]
			public static global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum Certificate {
				get {
					// The part before the dot is the Java field name and the part after is its JNI
					// type signature; both are needed to find the static field.
					const string __id = "CERTIFICATE.Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;";
			
					// The static field is read again on every access, with no managed caching of
					// the value.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes ownership of the returned local reference and returns a
					// managed peer for the Java enum constant, reusing a registered wrapper for
					// that object if one exists.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']/field[@name='PUBLIC_KEY']"
			[Register ("PUBLIC_KEY")]
			public static global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum PublicKey {
				get {
					const string __id = "PUBLIC_KEY.Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;";
			
					// Same path as Certificate; only the field id differs.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI class handle of the enum type, taken from the shared members object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Lets the Java.Lang.Object base resolve its own calls against this Java type
				// rather than a parent class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType give the base class the Java class and managed
				// type this wrapper binds, paired with the members object above.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping constructor; transfer states whether the new wrapper takes over
			/// javaReference or only borrows it.
			/// </summary>
			internal PinningEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe int PinningType {
				// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']/method[@name='getPinningType' and count(parameter)=0]"
				[Register ("getPinningType", "()I", "")]
				get {
					const string __id = "getPinningType.()I";
					// Uses the abstract-method path, which dispatches on the actual Java object
					// with no non-virtual branch; the JNI int is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;", "")]
			public static unsafe global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;";
				// Makes a Java string local reference from name; the finally block deletes it
				// whether the call returns or throws, so repeated calls do not fill the local
				// reference table.
				var native_name = JNIEnv.NewString (name);
				try  {
					// The argument block lives on the stack because the JNI call only needs it
					// while the call runs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// An unrecognised name is rejected inside the Java valueOf, not by this
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs.PinningEnum']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;", "")]
			public static unsafe global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum[] Values ()
			{
				const string __id = "values.()[Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;";
				// values() returns a new Java array of every constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of PinningEnum peers and
				// takes over the array's local reference.
				return (global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum));
			}
			
		}

		/// <summary>
		/// Members object for the outer Java class, kept apart from the enum's so each type
		/// resolves its ids on the correct Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/util/SSLPinningConfigs", typeof (SSLPinningConfigs));

		internal static new IntPtr class_ref {
			get {
				// JNI class handle of the outer type, read from the members object above.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Same role as in PinningEnum, but for the outer class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Pairs with ThresholdType below; both come from the same members object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java-created instance first reaches managed code, so no new
		/// Java object is constructed.
		/// </summary>
		protected SSLPinningConfigs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java-to-managed delegate for getCertificateList; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getCertificateList;
#pragma warning disable 0169
		static Delegate GetGetCertificateListHandler ()
		{
			// The null check makes creation lazy, and every later request returns the same
			// delegate.
			if (cb_getCertificateList == null)
				cb_getCertificateList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateList);
			return cb_getCertificateList;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides CertificateList.
		/// </summary>
		static IntPtr n_GetCertificateList (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this reference is only borrowed (DoNotTransfer), since it belongs to the
			// calling Java frame.
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new Java List local reference, which is handed back
			// to Java as the return value.
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (__this.CertificateList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Get-only wrapper for getCertificateList, a separate Java method from getCertificateLists
		/// below; each property calls its own method.
		/// </summary>
		public virtual unsafe IList<global::Java.Security.Cert.X509Certificate?>? CertificateList {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='getCertificateList' and count(parameter)=0]"
			[Register ("getCertificateList", "()Ljava/util/List;", "GetGetCertificateListHandler")]
			get {
				const string __id = "getCertificateList.()Ljava/util/List;";
			
				// If the object's type is exactly SSLPinningConfigs the call is virtual; for a
				// managed subclass it is non-virtual on this Java class, so an override that calls
				// base reaches the Java code instead of looping through its own callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List and takes over its local
				// reference; a null Java result gives null.
				return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCertificateLists, filled on first request like
		/// cb_getCertificateList.
		/// </summary>
		static Delegate? cb_getCertificateLists;
#pragma warning disable 0169
		static Delegate GetGetCertificateListsHandler ()
		{
			if (cb_getCertificateLists == null)
				cb_getCertificateLists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateLists);
			return cb_getCertificateLists;
		}

		static IntPtr n_GetCertificateLists (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local List reference built from the managed property value.
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (__this.CertificateLists);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCertificateLists; the name carries the JNI parameter type so it
		/// stays distinct from other overloads.
		/// </summary>
		static Delegate? cb_setCertificateLists_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetCertificateLists_Ljava_util_List_Handler ()
		{
			if (cb_setCertificateLists_Ljava_util_List_ == null)
				cb_setCertificateLists_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCertificateLists_Ljava_util_List_);
			return cb_setCertificateLists_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this when setCertificateLists runs on a managed subclass.
		/// </summary>
		static void n_SetCertificateLists_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateLists)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming list is borrowed, not owned, and then assigned through the managed
			// property so any override runs.
			var certificateLists = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (native_certificateLists, JniHandleOwnership.DoNotTransfer)!;
			__this.CertificateLists = certificateLists;
		}
#pragma warning restore 0169

		public virtual unsafe IList<global::Java.Security.Cert.X509Certificate?>? CertificateLists {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='getCertificateLists' and count(parameter)=0]"
			[Register ("getCertificateLists", "()Ljava/util/List;", "GetGetCertificateListsHandler")]
			get {
				const string __id = "getCertificateLists.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='setCertificateLists' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.security.cert.X509Certificate&gt;']]"
			[Register ("setCertificateLists", "(Ljava/util/List;)V", "GetSetCertificateLists_Ljava_util_List_Handler")]
			set {
				const string __id = "setCertificateLists.(Ljava/util/List;)V";
				// Builds a Java List local reference from value for the duration of the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The list reference is deleted even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps value reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isPinningRequired, created on first request.
		/// </summary>
		static Delegate? cb_isPinningRequired;
#pragma warning disable 0169
		static Delegate GetIsPinningRequiredHandler ()
		{
			if (cb_isPinningRequired == null)
				cb_isPinningRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPinningRequired);
			return cb_isPinningRequired;
		}

		/// <summary>
		/// The JNI boolean maps directly to the managed bool, so no conversion or reference cleanup
		/// is needed.
		/// </summary>
		static bool n_IsPinningRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPinningRequired;
		}
#pragma warning restore 0169

		static Delegate? cb_setIsPinningRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetIsPinningRequired_ZHandler ()
		{
			if (cb_setIsPinningRequired_Z == null)
				cb_setIsPinningRequired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsPinningRequired_Z);
			return cb_setIsPinningRequired_Z;
		}

		/// <summary>
		/// Forwards Java's setIsPinningRequired to the managed setter, so overrides in managed
		/// subclasses take effect.
		/// </summary>
		static void n_SetIsPinningRequired_Z (IntPtr jnienv, IntPtr native__this, bool pinningRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsPinningRequired = pinningRequired;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsPinningRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='isPinningRequired' and count(parameter)=0]"
			[Register ("isPinningRequired", "()Z", "GetIsPinningRequiredHandler")]
			get {
				const string __id = "isPinningRequired.()Z";
			
				// The result arrives already converted from the JNI boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='setIsPinningRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsPinningRequired", "(Z)V", "GetSetIsPinningRequired_ZHandler")]
			set {
				const string __id = "setIsPinningRequired.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed by value, so unlike the list and enum setters there is no
				// reference to delete or keep alive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getPinningMethod, created on first request.
		/// </summary>
		static Delegate? cb_getPinningMethod;
#pragma warning disable 0169
		static Delegate GetGetPinningMethodHandler ()
		{
			if (cb_getPinningMethod == null)
				cb_getPinningMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPinningMethod);
			return cb_getPinningMethod;
		}

		static IntPtr n_GetPinningMethod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the enum peer, or a null
			// reference when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.PinningMethod);
		}
#pragma warning restore 0169

		static Delegate? cb_setPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_;
#pragma warning disable 0169
		static Delegate GetSetPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_Handler ()
		{
			if (cb_setPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ == null)
				cb_setPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_);
			return cb_setPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_;
		}

		static void n_SetPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pinningMethod)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The enum argument is borrowed from the Java caller and mapped to its managed peer
			// before the property is set.
			var pinningMethod = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum> (native_pinningMethod, JniHandleOwnership.DoNotTransfer)!;
			__this.PinningMethod = pinningMethod;
		}
#pragma warning restore 0169

		public virtual unsafe global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum? PinningMethod {
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='getPinningMethod' and count(parameter)=0]"
			[Register ("getPinningMethod", "()Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;", "GetGetPinningMethodHandler")]
			get {
				const string __id = "getPinningMethod.()Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper, and a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='setPinningMethod' and count(parameter)=1 and parameter[1][@type='bravavia.mobile3ds.util.SSLPinningConfigs.PinningEnum']]"
			[Register ("setPinningMethod", "(Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;)V", "GetSetPinningMethod_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_Handler")]
			set {
				const string __id = "setPinningMethod.(Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null JNI reference; otherwise the peer's existing handle is
					// passed directly, so no local reference is created here and none needs
					// deleting.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the enum wrapper, and with it the handle passed above, reachable until
					// the Java call finishes.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument initWithSSLPinningData callback.
		/// </summary>
		static Delegate? cb_initWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_;
#pragma warning disable 0169
		static Delegate GetInitWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_Handler ()
		{
			if (cb_initWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ == null)
				cb_initWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_InitWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_);
			return cb_initWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_;
		}

		/// <summary>
		/// Java calls this when initWithSSLPinningData runs on a managed subclass; both object
		/// arguments are borrowed, not owned.
		/// </summary>
		static void n_InitWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_ (IntPtr jnienv, IntPtr native__this, bool isPinningRequired, IntPtr native_certificateLists, IntPtr native_pinningMethod)
		{
			var __this = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var certificateLists = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (native_certificateLists, JniHandleOwnership.DoNotTransfer)!;
			// pinningMethod can come through as null from Java; the null-forgiving operator below
			// only silences the nullable warning.
			var pinningMethod = global::Java.Lang.Object.GetObject<global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum> (native_pinningMethod, JniHandleOwnership.DoNotTransfer);
			__this.InitWithSSLPinningData (isPinningRequired, certificateLists, pinningMethod!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/method[@name='initWithSSLPinningData' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.security.cert.X509Certificate&gt;'] and parameter[3][@type='bravavia.mobile3ds.util.SSLPinningConfigs.PinningEnum']]"
		[Register ("initWithSSLPinningData", "(ZLjava/util/List;Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;)V", "GetInitWithSSLPinningData_ZLjava_util_List_Lcom_ca_mobile3ds_util_SSLPinningConfigs_PinningEnum_Handler")]
		public virtual unsafe void InitWithSSLPinningData (bool isPinningRequired, IList<global::Java.Security.Cert.X509Certificate?>? certificateLists, global::BravaVia.Mobile3ds.Util.SSLPinningConfigs.PinningEnum? pinningMethod)
		{
			const string __id = "initWithSSLPinningData.(ZLjava/util/List;Lcom/ca/mobile3ds/util/SSLPinningConfigs$PinningEnum;)V";
			// Only the list needs a new local reference; the enum reuses its peer handle, so the
			// finally block deletes just the list reference.
			IntPtr native_certificateLists = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (certificateLists);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order follows the JNI signature: boolean, List, then the enum.
				__args [0] = new JniArgumentValue (isPinningRequired);
				__args [1] = new JniArgumentValue (native_certificateLists);
				__args [2] = new JniArgumentValue ((pinningMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pinningMethod).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_certificateLists);
				// Both managed arguments are kept reachable until the Java call returns, because
				// their handles were passed without extra references.
				GC.KeepAlive (certificateLists);
				GC.KeepAlive (pinningMethod);
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.util']/class[@name='SSLPinningConfigs']/constructor[@name='SSLPinningConfigs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLPinningConfigs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero when the runtime is activating this wrapper for an object Java
			// has already created; construction stops here so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() gives the runtime type, so a managed subclass gets its own Java type
			// rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle binds this wrapper to the new Java object and takes over the reference
			// before FinishCreateInstance runs; the three steps must run in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
