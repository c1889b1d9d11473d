/*
 * Binds a sealed, concrete Java subclass of OTP_ghijkl. It provides the char-array overload of A
 * by calling this class's own Java "a([C)[B" nonvirtually, with the same copy-out and copy-back of
 * the array as the invoker. It can be created from managed code with no arguments. The runtime
 * wraps existing Java references to it through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghiklj']"
	[global::Android.Runtime.Register ("com/veltetec/base/a/OTP_ghiklj", DoNotGenerateAcw=true)]
	public sealed partial class OTP_ghiklj : global::Com.Veltetec.Base.A.OTP_ghijkl {
		/// <summary>
		/// This table is separate from OTP_ghijkl's, so the nonvirtual call below resolves against
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghiklj", typeof (OTP_ghiklj));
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
		/// Internal because the class is sealed: only the runtime wraps existing Java references
		/// through it.
		/// </summary>
		internal OTP_ghiklj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghiklj']/constructor[@name='OTP_ghiklj' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OTP_ghiklj () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghiklj']/method[@name='A' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[global::Android.Runtime.Register ("a", "([C)[B", "")]
		public sealed override unsafe byte[]? A (char[]? p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The nonvirtual call targets this class's own implementation of "a" and bypasses
				// Java-side overriding.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.([C)[B", this, __args);
				// Converts the returned Java byte[] to a managed array and releases its local
				// reference.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only a non-null input was turned into a Java array, so only then is it copied
				// back and deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and the copy-back have both finished.
				GC.KeepAlive (p0);
			}
		}
	}
}
