// Stand-in for Javax.Crypto (Mono.Android.dll): Cipher, CipherMode and KeyGenerator. No security
// provider runs here: GetInstance gives null.
using Java.Security;
using Java.Security.Spec;

namespace Javax.Crypto
{
	public enum CipherMode
	{
		EncryptMode = 1,
		DecryptMode = 2,
		WrapMode = 3,
		UnwrapMode = 4,
	}

	public partial class Cipher
	{
		public static Cipher GetInstance (string transformation) => null;

		public void Init (CipherMode opmode, IKey key)
		{
		}
	}

	public partial class KeyGenerator : Java.Lang.Object
	{
		public static KeyGenerator GetInstance (string algorithm, string provider) => null;

		public void Init (IAlgorithmParameterSpec @params)
		{
		}

		public Java.Lang.Object GenerateKey () => null;
	}
}
