/*
 * Exposes six static Java methods that each take an Android Context: two read string values, two
 * store string values, and two return a Java boolean. Each method packs the context, and for the
 * savers also the value, into a stack-allocated JNI argument array. It then calls the Java method
 * by name and descriptor and releases any Java string it created. The class is sealed and has only
 * an internal handle constructor, so C# code cannot create instances and uses it only through
 * these static calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Authentication.Biometric.Fingerprint {
	// Metadata.xml XPath class reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']"
	[global::Android.Runtime.Register ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPinDataBase", DoNotGenerateAcw=true)]
	public sealed class FingerPinDataBase : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same member table as
		/// ThresholdClass. The new modifier hides the base class's own class_ref.
		/// </summary>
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

		/// <summary>
		/// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
		/// managed type this wrapper is bound to.
		/// </summary>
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
		/// All six static calls resolve through this one table, which is keyed by the Java class
		/// name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/ca/mobile3ds/authentication/biometric/fingerprint/FingerPinDataBase", typeof (FingerPinDataBase));

		/// <summary>
		/// The constructor is internal and no other constructor exists, so only code in this
		/// assembly, or the runtime wrapping an existing Java object, can produce an instance.
		/// </summary>
		internal FingerPinDataBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='getFingerprintCryptoIv' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getFingerprintCryptoIv", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetFingerprintCryptoIv (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null reference instead of a managed exception.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The descriptor (Landroid/content/Context;)Ljava/lang/String; means one Context
				// argument and a String result. The Java method is static, so no instance handle
				// is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFingerprintCryptoIv.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until Java has returned, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='getFingerprintEncryptedPin' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getFingerprintEncryptedPin", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetFingerprintEncryptedPin (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This call has the same shape as GetFingerprintCryptoIv and differs only in the
				// Java method name in the key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFingerprintEncryptedPin.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='isFingerprintAuthAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isFingerprintAuthAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsFingerprintAuthAvailable (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Z in the descriptor is a Java boolean, which InvokeBooleanMethod returns
				// directly as a bool. No reference comes back, so nothing needs to be released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isFingerprintAuthAvailable.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='removeFingerPrintAuthentication' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("removeFingerPrintAuthentication", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool RemoveFingerPrintAuthentication (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This is the same boolean call shape as IsFingerprintAuthAvailable. What true or
				// false means is decided by the Java method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("removeFingerPrintAuthentication.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='saveFingerprintCryptoIv' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("saveFingerprintCryptoIv", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveFingerprintCryptoIv (global::Android.Content.Context? context, string value)
		{
			// The value is copied into a new Java string with a local reference owned by this
			// method, which is why it is created before the try block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// V marks a void Java method, so InvokeVoidMethod is used and there is no result
				// to convert.
				_members.StaticMethods.InvokeVoidMethod ("saveFingerprintCryptoIv.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bravavia.mobile3ds.authentication.biometric.fingerprint']/class[@name='FingerPinDataBase']/method[@name='saveFingerprintEncryptedPin' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("saveFingerprintEncryptedPin", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SaveFingerprintEncryptedPin (global::Android.Content.Context? context, string value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// This follows the same steps as SaveFingerprintCryptoIv and differs only in the
				// Java method name in the key.
				_members.StaticMethods.InvokeVoidMethod ("saveFingerprintEncryptedPin.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (context);
			}
		}

	}
}
