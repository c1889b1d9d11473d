// Stand-in for Java.Security (Mono.Android.dll): KeyStore, IKey and InvalidKeyException. No key
// store provider runs here: GetInstance gives null.
namespace Java.Security
{
	public partial interface IKey : Android.Runtime.IJavaObject
	{
	}

	public partial class InvalidKeyException : Java.Lang.Exception
	{
	}

	public partial class KeyStore : Java.Lang.Object
	{
		public static KeyStore GetInstance (string type) => null;

		public void Load (KeyStore.ILoadStoreParameter param)
		{
		}

		public bool IsKeyEntry (string alias) => false;

		public IKey GetKey (string alias, char [] password) => null;

		public void DeleteEntry (string alias)
		{
		}

		public partial interface ILoadStoreParameter : Android.Runtime.IJavaObject
		{
		}
	}
}
