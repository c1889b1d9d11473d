// Stand-in for the members of Android.Hardware.Fingerprints.FingerprintManager.CryptoObject
// (Mono.Android.dll) the app calls: the cipher handed to the fingerprint sensor.
using Javax.Crypto;

namespace Android.Hardware.Fingerprints
{
	public sealed partial class FingerprintManager
	{
		public partial class CryptoObject
		{
			public CryptoObject (Cipher cipher)
			{
				Cipher = cipher;
			}

			public Cipher Cipher { get; }
		}
	}
}
