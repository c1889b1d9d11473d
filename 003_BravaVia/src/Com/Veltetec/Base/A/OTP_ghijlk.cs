/*
 * Binds the abstract Java class OTP_ghijlk, whose single abstract method takes a string and
 * returns an OTP_ghijkl. Managed subclasses override A. When Java calls "a", the callback from
 * GetA_Ljava_lang_String_Handler unwraps the arguments, calls A, and hands the result back to
 * Java. The static _members table is shared by all callers, and the default constructor creates
 * the Java peer in two steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijlk']"
	[global::Android.Runtime.Register ("com/veltetec/base/a/OTP_ghijlk", DoNotGenerateAcw=true)]
	public abstract partial class OTP_ghijlk : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijlk']/method[@name='A' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", "GetA_Ljava_lang_String_Handler")]
		public abstract global::Com.Veltetec.Base.A.OTP_ghijkl? A (string? p0);

		/// <summary>
		/// Built once by the handler below and reused for every later registration.
		/// </summary>
		static Delegate? cb_a_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of A, so the runtime asks for it when a managed subclass
		/// overrides A.
		/// </summary>
		static Delegate GetA_Ljava_lang_String_Handler ()
		{
			if (cb_a_Ljava_lang_String_ is null)
				cb_a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_A_Ljava_lang_String_);
			return cb_a_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when "a" is invoked on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_A_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Veltetec.Base.A.OTP_ghijlk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into a managed string, while the caller keeps ownership of its
			// reference. The ! only affects nullable warnings, so a Java null still arrives as
			// null.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a local reference for the returned wrapper. A null
			// result is expected to reach Java as a null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0));
			return __ret;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghijlk", typeof (OTP_ghijlk));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Used with ThresholdType so the base class can tell this exact type apart from a managed
		/// subclass when it decides how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		protected OTP_ghijlk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijlk']/constructor[@name='OTP_ghijlk' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTP_ghijlk () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this wrapper is attached to an existing Java object,
			// so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create its own Java counterpart instead of
				// this abstract class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the new local reference moves to this wrapper before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
