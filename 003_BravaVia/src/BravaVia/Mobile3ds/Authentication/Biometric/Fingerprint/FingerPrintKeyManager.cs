/*
 * Wraps three static Java methods that take no parameters: one returns a secret key, one generates
 * a secret key, and one removes the key and reports a boolean. With no arguments to pass, each
 * call hands a null argument pointer to the static method table and converts only the result. The
 * two key methods wrap the returned Java object as an ISecretKey, and the removal returns the Java
 * boolean directly. A parameterless constructor can also create a Java instance, although every
 * method shown is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Authentication.Biometric.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintKeyManager']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPrintKeyManager", DoNotGenerateAcw=true)]
	public class FingerPrintKeyManager : global::Java.Lang.Object {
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
		/// The static property and both static methods resolve through this table, which is keyed
		/// by the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPrintKeyManager", typeof (FingerPrintKeyManager));

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, taking or sharing the given
		/// reference according to transfer.
		/// </summary>
		protected FingerPrintKeyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintKeyManager']/constructor[@name='FingerPrintKeyManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FingerPrintKeyManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, for example by a subclass, no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance obtains the Java object for the actual runtime type, SetHandle
			// takes its local reference, and FinishCreateInstance completes the "()V"
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintKeyManager']/method[@name='getSecretKeyFromAndroidKeyStore' and count(parameter)=0]"
		public static unsafe global::Javax.Crypto.ISecretKey SecretKeyFromAndroidKeyStore {
			// This is a read-only property because the Java getter has no parameters. Each read
			// makes a new JNI call rather than returning a cached key.
			[global::Android.Runtime.Register ("getSecretKeyFromAndroidKeyStore", "()Ljavax/crypto/SecretKey;", "")]
			get {
				const string __id = "getSecretKeyFromAndroidKeyStore.()Ljavax/crypto/SecretKey;";
				// The argument pointer is null because the descriptor ()Ljavax/crypto/SecretKey;
				// lists no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject wraps the returned reference as an ISecretKey peer and, with
				// TransferLocalRef, takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintKeyManager']/method[@name='generateSecretKeyInAndroidKeyStore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateSecretKeyInAndroidKeyStore", "()Ljavax/crypto/SecretKey;", "")]
		public static unsafe global::Javax.Crypto.ISecretKey GenerateSecretKeyInAndroidKeyStore ()
		{
			const string __id = "generateSecretKeyInAndroidKeyStore.()Ljavax/crypto/SecretKey;";
			// This makes the same kind of call as the property above but targets the generating
			// Java method, so any check for an existing key happens in Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPrintKeyManager']/method[@name='removeSecretKey' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeSecretKey", "()Z", "")]
		public static unsafe bool RemoveSecretKey ()
		{
			const string __id = "removeSecretKey.()Z";
			// ()Z means no parameters and a boolean result, which is returned unchanged.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

	}
}
