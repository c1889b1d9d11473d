// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.CustomTreeStructures, the tracker's custom tree structure list. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomTreeStructures", DoNotGenerateAcw=true)]
	public class CustomTreeStructures : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/CustomTreeStructures", typeof (CustomTreeStructures));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CustomTreeStructures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
