// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.Configuration, the tracker's configuration. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Configuration", typeof (Configuration));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
