// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.RichMedia, the base of the audio and video objects, and its Action
// enum. Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/RichMedia", DoNotGenerateAcw=true)]
	public class RichMedia : global::Com.Calberel.Tracker.BusinessObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/RichMedia", typeof (RichMedia));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected RichMedia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/calberel/tracker/RichMedia$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/RichMedia$Action", typeof (Action));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
