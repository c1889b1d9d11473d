// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.Aisles, the tracker's aisle list. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/Aisles", DoNotGenerateAcw=true)]
	public class Aisles : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Aisles", typeof (Aisles));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Aisles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
