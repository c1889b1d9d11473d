/*
 * Gives C# code access to the static encrypt and decrypt methods of a Java class. Each method
 * turns its arguments into JNI handles and calls the Java method by its name and signature through
 * the shared _members table. It then converts the returned Java string into a .NET string.
 * Instances can be created from C# through the parameterless constructor, and the runtime can wrap
 * an existing Java object through the handle constructor. The static member table is the only
 * state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Authentication.Biometric.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='CryptoUtil']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/authentication/biometric/fingerprint/CryptoUtil", DoNotGenerateAcw=true)]
	public class CryptoUtil : global::Java.Lang.Object {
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
		/// Looks up the Java class by its slash-separated name once for this type. Every static
		/// call, the constructor and class_ref resolve through this table, so the string must stay
		/// in step with the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/authentication/biometric/fingerprint/CryptoUtil", typeof (CryptoUtil));

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether this peer takes over the JNI reference it is given.
		/// </summary>
		protected CryptoUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='CryptoUtil']/constructor[@name='CryptoUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CryptoUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have bound a Java object to this peer, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation takes two steps. StartCreateInstance obtains the Java object for the
			// runtime type of this object, and SetHandle takes ownership of its local reference.
			// FinishCreateInstance then completes the "()V" construction, so the handle is already
			// set when it runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='CryptoUtil']/method[@name='decrypt' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='javax.crypto.Cipher']]"
		[global::Android.Runtime.Register ("decrypt", "(Landroid/content/Context;Ljavax/crypto/Cipher;)Ljava/lang/String;", "")]
		public static unsafe string Decrypt (global::Android.Content.Context? context, global::Javax.Crypto.Cipher? decryptionCipher)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context goes to Java as a null reference (IntPtr.Zero) rather than
				// failing here. The cast to Java.Lang.Object is only there to reach Handle.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (decryptionCipher == null ? IntPtr.Zero : ((global::Java.Lang.Object) decryptionCipher).Handle);
				// The key is the Java method name followed by its JNI descriptor: a Context and a
				// Cipher in, a String out. The key must match the Java method exactly for the
				// lookup to find it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Landroid/content/Context;Ljavax/crypto/Cipher;)Ljava/lang/String;", __args);
				// TransferLocalRef hands GetString the local reference to the returned Java
				// string, so that reference is released once the text has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed wrappers until the Java call has returned, so a
				// finalizer cannot release their handles while Java is still using them.
				GC.KeepAlive (context);
				GC.KeepAlive (decryptionCipher);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='CryptoUtil']/method[@name='encrypt' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encrypt", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Encrypt (global::Android.Content.Context? context, string plainData)
		{
			// The .NET string is copied into a new Java string whose local reference this method
			// owns. The finally block deletes it, so repeated calls do not fill the JNI local
			// reference table.
			IntPtr native_plainData = JNIEnv.NewString (plainData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_plainData);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_plainData);
				GC.KeepAlive (context);
			}
		}

	}
}
