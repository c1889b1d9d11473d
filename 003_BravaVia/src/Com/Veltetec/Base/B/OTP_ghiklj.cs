/*
 * Binds a sealed Java class from package b that implements IOTP_ghijlk and is built with no
 * arguments. It exposes A, which passes any Java object, or null, to the Java method "a" with no
 * return value. Its own _members table is used both for the two-step constructor and for that
 * nonvirtual call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.B {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghiklj']"
	[global::Android.Runtime.Register ("com/veltetec/base/b/OTP_ghiklj", DoNotGenerateAcw=true)]
	public sealed partial class OTP_ghiklj : global::Java.Lang.Object, global::Com.Veltetec.Base.B.IOTP_ghijlk {
		/// <summary>
		/// Separate from the same-named class in package a, so lookups target
		/// "com/veltetec/base/b/OTP_ghiklj".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/b/OTP_ghiklj", typeof (OTP_ghiklj));
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; internal because the class is
		/// sealed.
		/// </summary>
		internal OTP_ghiklj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghiklj']/constructor[@name='OTP_ghiklj' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTP_ghiklj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating a Java object if one is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper owns the new reference before FinishCreateInstance runs the Java
				// constructor.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.b']/class[@name='OTP_ghiklj']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/Object;)V", "")]
		public unsafe void A (global::Java.Lang.Object? p0)
		{
			const string __id = "a.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a null reference; otherwise the object's own
				// handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Nonvirtual, so the Java body declared on this class is the one that runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents p0 from being collected while its handle is in use by the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
