// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the abstract Java class com.veltetec.aotp.lib.c.OTP_ghijlk, the base of Com.Veltetec.Aotp.Lib.C.OTP_ghiljk, with the members that class overrides.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.C
{
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/c/OTP_ghijlk", DoNotGenerateAcw=true)]
	public abstract partial class OTP_ghijlk : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/c/OTP_ghijlk", typeof (OTP_ghijlk));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected OTP_ghijlk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("a", "()[Ljava/lang/String;", "")]
		public abstract string[] A ();

		[Register ("a", "([B)V", "")]
		public abstract void A (byte[] p0);

		[Register ("a", "([B[B)V", "")]
		public abstract void A (byte[] p0, byte[] p1);

		[Register ("a", "([BLjava/util/Hashtable;)Ljava/lang/String;", "")]
		public abstract string A (byte[] p0, global::Java.Util.Hashtable p1);
	}
}
