/*
 * Binds a concrete Java subclass of OTP_ghijlk from package a. It can be instantiated with no
 * arguments. Its sealed A calls the Java implementation of "a" belonging to this exact class. Its
 * own _members table is kept separate from the parent's, so lookups and the threshold properties
 * refer to "com/veltetec/base/a/OTP_ghikjl".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghikjl']"
	[global::Android.Runtime.Register ("com/veltetec/base/a/OTP_ghikjl", DoNotGenerateAcw=true)]
	public partial class OTP_ghikjl : global::Com.Veltetec.Base.A.OTP_ghijlk {
		/// <summary>
		/// Hides the parent's table so JNI lookups for this type use this class rather than
		/// OTP_ghijlk.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghikjl", typeof (OTP_ghikjl));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Reports this class as the threshold, so the base class can tell this exact type from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; protected, so managed subclasses
		/// can chain to it.
		/// </summary>
		protected OTP_ghikjl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghikjl']/constructor[@name='OTP_ghikjl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTP_ghikjl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a managed subclass constructor or the runtime has already
			// attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java counterpart.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set first, so calls the Java constructor makes back into managed
				// code reach this instance.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghikjl']/method[@name='A' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", "")]
		public sealed override unsafe global::Com.Veltetec.Base.A.OTP_ghijkl? A (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call is nonvirtual, so the Java body declared on OTP_ghikjl runs even when
				// the Java object is a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", this, __args);
				// The wrapper takes over the returned local reference. The ! does not turn a Java
				// null into a non-null object.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Base.A.OTP_ghijkl> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the argument's local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
