// Stand-in for Javax.Crypto.Cipher (Mono.Android.dll): the managed peer of a javax.crypto.Cipher.
using System;
using Android.Runtime;

namespace Javax.Crypto
{
	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public partial class Cipher : Java.Lang.Object
	{
		protected Cipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
