// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.veltetec.aotp.lib.b.OTP_ghilkj, which the constructor of Com.Veltetec.Aotp.Lib.C.OTP_ghilkj takes.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.B
{
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/b/OTP_ghilkj", DoNotGenerateAcw=true)]
	public partial class OTP_ghilkj : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/b/OTP_ghilkj", typeof (OTP_ghilkj));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghilkj (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
