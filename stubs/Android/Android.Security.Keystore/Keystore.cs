// Stand-in for Android.Security.Keystore (Mono.Android.dll): the key properties, the key
// generation spec and its builder, and the exception of an invalidated key.
using System;
using Java.Security.Spec;

namespace Android.Security.Keystore
{
	[Flags]
	public enum KeyStorePurpose
	{
		Encrypt = 1,
		Decrypt = 2,
	}

	public static partial class KeyProperties
	{
		public const string KeyAlgorithmAes = "AES";
		public const string BlockModeCbc = "CBC";
		public const string EncryptionPaddingPkcs7 = "PKCS7Padding";
	}

	public partial class KeyPermanentlyInvalidatedException : Java.Security.InvalidKeyException
	{
	}

	public sealed partial class KeyGenParameterSpec : Java.Lang.Object, IAlgorithmParameterSpec
	{
		KeyGenParameterSpec ()
		{
		}

		public sealed partial class Builder : Java.Lang.Object
		{
			public Builder (string keystoreAlias, KeyStorePurpose purposes)
			{
			}

			public Builder SetBlockModes (params string [] blockModes) => this;

			public Builder SetEncryptionPaddings (params string [] paddings) => this;

			public Builder SetUserAuthenticationRequired (bool required) => this;

			/// <summary>
			/// The settings above are dropped, so the spec carries no alias, purpose, block mode or
			/// padding, unlike Android's builder.
			/// </summary>
			public KeyGenParameterSpec Build () => new KeyGenParameterSpec ();
		}
	}
}
