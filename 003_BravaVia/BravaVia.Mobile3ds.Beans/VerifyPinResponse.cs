// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.VerifyPinResponse, the outcome of AuthenticationHandler.VerifyPin.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/VerifyPinResponse", DoNotGenerateAcw=true)]
	public partial class VerifyPinResponse : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/VerifyPinResponse", typeof (VerifyPinResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected VerifyPinResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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
