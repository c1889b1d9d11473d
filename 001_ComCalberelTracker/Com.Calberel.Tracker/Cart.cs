// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.Cart, the tracker's cart. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/Cart", DoNotGenerateAcw=true)]
	public class Cart : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Cart", typeof (Cart));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Cart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
