// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.AccountActivationDetails, the activation of one account. Its callers call none of its members.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AccountActivationDetails", DoNotGenerateAcw=true)]
	public partial class AccountActivationDetails : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AccountActivationDetails", typeof (AccountActivationDetails));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected AccountActivationDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
