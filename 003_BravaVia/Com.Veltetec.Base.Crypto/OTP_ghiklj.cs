// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.veltetec.base.crypto.OTP_ghiklj, which a method of Com.Veltetec.Base.Crypto.IOTP_ghijlk returns.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.Crypto
{
	[global::Android.Runtime.Register ("com/veltetec/base/crypto/OTP_ghiklj", DoNotGenerateAcw=true)]
	public partial class OTP_ghiklj : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/crypto/OTP_ghiklj", typeof (OTP_ghiklj));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghiklj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
