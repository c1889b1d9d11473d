/*
 * Offers C# three static Java queries that return booleans. One takes no arguments and concerns
 * the key and biometric enrollment. The other two take an Android Context and check device
 * support. Each call passes the context handle, or null, to the Java method by name and JNI
 * descriptor, returns the Java boolean unchanged and keeps the context alive until Java returns.
 * Like CryptoUtil and FingerPrintKeyManager, the class also has a parameterless constructor that
 * creates a Java instance and a handle constructor the runtime uses to wrap existing objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Authentication.Biometric.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintUtil']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPrintUtil", DoNotGenerateAcw=true)]
	public class FingerPrintUtil : global::Java.Lang.Object {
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
		/// This is keyed by the Java class name, and every static query and the constructor look up
		/// their methods here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPrintUtil", typeof (FingerPrintUtil));

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists instead of creating a
		/// new one.
		/// </summary>
		protected FingerPrintUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintUtil']/constructor[@name='FingerPrintUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FingerPrintUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, construction stops here so that a second Java object
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// This is the same two-step creation as in the other wrappers: obtain the Java object
			// for this runtime type, take its local reference with SetHandle, then complete the
			// "()V" construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintUtil']/method[@name='isKeyInvalidatedByBiometricEnrollment' and count(parameter)=0]"
		public static unsafe bool IsKeyInvalidatedByBiometricEnrollment {
			// This is exposed as a property because the Java method has no parameters. Every read
			// calls Java again, so the value can change between reads.
			[global::Android.Runtime.Register ("isKeyInvalidatedByBiometricEnrollment", "()Z", "")]
			get {
				const string __id = "isKeyInvalidatedByBiometricEnrollment.()Z";
				// No argument array is passed because the descriptor ()Z lists no parameters.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintUtil']/method[@name='isBiometricSupportAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isBiometricSupportAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsBiometricSupportAvailable (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null reference, and how Java treats it is up to
				// the Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key pairs the Java name with the descriptor (Landroid/content/Context;)Z,
				// one Context argument and a boolean result, and must match the Java method
				// exactly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isBiometricSupportAvailable.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps the context wrapper reachable until the Java call has finished, so its
				// handle is not released mid-call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintUtil']/method[@name='isDeviceFingerPrintEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isDeviceFingerPrintEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDeviceFingerPrintEnabled (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This has the same call shape as IsBiometricSupportAvailable. Only the Java
				// method name in the key differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDeviceFingerPrintEnabled.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// As above, the context must stay alive until Java has returned, even though the
				// boolean result needs no cleanup.
				GC.KeepAlive (context);
			}
		}

	}
}
