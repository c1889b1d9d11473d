// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.CustomObjects, the custom object list of a tracker, gesture or publisher. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomObjects", DoNotGenerateAcw=true)]
	public class CustomObjects : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/CustomObjects", typeof (CustomObjects));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CustomObjects (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
