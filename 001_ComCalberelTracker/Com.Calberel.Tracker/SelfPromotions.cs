// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.SelfPromotions, the tracker's self-promotion list. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/SelfPromotions", DoNotGenerateAcw=true)]
	public class SelfPromotions : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/SelfPromotions", typeof (SelfPromotions));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected SelfPromotions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
