// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.BusinessObject, the base of the tracked business objects (gestures, orders, screens...). Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/BusinessObject", DoNotGenerateAcw=true)]
	public class BusinessObject : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/BusinessObject", typeof (BusinessObject));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected BusinessObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
