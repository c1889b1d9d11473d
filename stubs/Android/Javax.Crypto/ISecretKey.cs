// Stand-in for Javax.Crypto.ISecretKey (Mono.Android.dll): the managed side of the Java interface javax.crypto.SecretKey.
using Android.Runtime;
using Java.Interop;

namespace Javax.Crypto
{
	[Register ("javax/crypto/SecretKey", "", "")]
	public partial interface ISecretKey : IJavaObject, IJavaPeerable
	{
	}
}
