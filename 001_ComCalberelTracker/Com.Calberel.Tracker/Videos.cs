// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.Videos, a media player's video list. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/Videos", DoNotGenerateAcw=true)]
	public class Videos : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Videos", typeof (Videos));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Videos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
