// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java enum com.ca.mobile3ds.beans.AuthenticationType (the kinds of authentication: PIN, biometric...), with what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AuthenticationType", DoNotGenerateAcw=true)]
	public sealed partial class AuthenticationType : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AuthenticationType", typeof (AuthenticationType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal AuthenticationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("BIOMETRIC_AUTH")]
		public static global::BravaVia.Mobile3ds.Beans.AuthenticationType BiometricAuth {
			get {
				return GetObject<global::BravaVia.Mobile3ds.Beans.AuthenticationType> (_members.StaticFields.GetObjectValue ("BIOMETRIC_AUTH.Lcom/ca/mobile3ds/beans/AuthenticationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int IntValue {
			[Register ("getIntValue", "()I", "")]
			get {
				const string __id = "getIntValue.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
