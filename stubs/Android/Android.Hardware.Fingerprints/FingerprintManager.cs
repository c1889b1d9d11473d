// Stand-in for Android.Hardware.Fingerprints.FingerprintManager (Mono.Android.dll): the managed
// peer of an android.hardware.fingerprint.FingerprintManager, with its nested CryptoObject and
// AuthenticationCallback.
using System;
using Android.Runtime;

namespace Android.Hardware.Fingerprints
{
	[Register ("android/hardware/fingerprint/FingerprintManager", DoNotGenerateAcw = true)]
	public sealed partial class FingerprintManager : Java.Lang.Object
	{
		/// <summary>
		/// Only the JNI-handle constructors are declared; Mono.Android's FingerprintManager also
		/// has Authenticate, HasEnrolledFingerprints and IsHardwareDetected.
		/// </summary>
		internal FingerprintManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$CryptoObject", DoNotGenerateAcw = true)]
		public partial class CryptoObject : Java.Lang.Object
		{
			protected CryptoObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$AuthenticationCallback", DoNotGenerateAcw = true)]
		public abstract partial class AuthenticationCallback : Java.Lang.Object
		{
			protected AuthenticationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
