// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.AccountsActivationDetails, the outcome of AuthenticationHandler.VerifyActivation.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AccountsActivationDetails", DoNotGenerateAcw=true)]
	public partial class AccountsActivationDetails : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AccountsActivationDetails", typeof (AccountsActivationDetails));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected AccountsActivationDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe bool PinRequired {
			[Register ("isPinRequired", "()Z", "")]
			get {
				const string __id = "isPinRequired.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
