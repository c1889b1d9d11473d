// Stand-in for Android.Hardware.Fingerprints (Mono.Android.dll): FingerprintManager.CryptoObject,
// the cipher handed to the fingerprint sensor.
using Javax.Crypto;

namespace Android.Hardware.Fingerprints
{
	public sealed class FingerprintManager : Java.Lang.Object
	{
		public sealed class CryptoObject : Java.Lang.Object
		{
			public CryptoObject (Cipher cipher)
			{
				Cipher = cipher;
			}

			public Cipher Cipher { get; }
		}
	}
}
