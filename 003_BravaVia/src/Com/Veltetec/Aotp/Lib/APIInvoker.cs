/*
 * Gives the Java class com/veltetec/aotp/lib/API a concrete managed peer that wraps an already
 * existing JNI handle. Its member lookups and threshold type both come from one static table bound
 * to that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib {
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/API", DoNotGenerateAcw=true)]
	internal partial class APIInvoker : global::Com.Veltetec.Aotp.Lib.API {

		public APIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/API", typeof (APIInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
