// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.veltetec.base.crypto.OTP_ghikjl, which a method of Com.Veltetec.Base.Crypto.IOTP_ghijlk returns.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.Crypto
{
	[global::Android.Runtime.Register ("com/veltetec/base/crypto/OTP_ghikjl", DoNotGenerateAcw=true)]
	public partial class OTP_ghikjl : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/crypto/OTP_ghikjl", typeof (OTP_ghikjl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghikjl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
