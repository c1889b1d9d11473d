// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.InternalSearches, the tracker's internal search list. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/InternalSearches", DoNotGenerateAcw=true)]
	public class InternalSearches : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/InternalSearches", typeof (InternalSearches));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected InternalSearches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
