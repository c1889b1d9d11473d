// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java exception class com.veltetec.base.OTP_ghijkl, the base of Com.Veltetec.Aotp.Lib.OTPException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base
{
	[global::Android.Runtime.Register ("com/veltetec/base/OTP_ghijkl", DoNotGenerateAcw=true)]
	public partial class OTP_ghijkl : global::Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/OTP_ghijkl", typeof (OTP_ghijkl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghijkl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
