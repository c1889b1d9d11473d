// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class b.a.a.OTP_ghjkli, which B.A.A.IOTP_ghjkil.A() returns.
using System;
using Android.Runtime;
using Java.Interop;

namespace B.A.A
{
	[global::Android.Runtime.Register ("b/a/a/OTP_ghjkli", DoNotGenerateAcw=true)]
	public partial class OTP_ghjkli : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("b/a/a/OTP_ghjkli", typeof (OTP_ghjkli));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghjkli (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
