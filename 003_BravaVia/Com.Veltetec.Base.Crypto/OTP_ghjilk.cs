// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.veltetec.base.crypto.OTP_ghjilk, which a method of Com.Veltetec.Base.Crypto.IOTP_ghijlk returns.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.Crypto
{
	[global::Android.Runtime.Register ("com/veltetec/base/crypto/OTP_ghjilk", DoNotGenerateAcw=true)]
	public partial class OTP_ghjilk : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/crypto/OTP_ghjilk", typeof (OTP_ghjilk));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghjilk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
