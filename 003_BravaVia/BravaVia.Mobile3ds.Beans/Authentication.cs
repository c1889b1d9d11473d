// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.Authentication, an authentication type with its status, as AuthenticationHandler.UpdateAuthenticationType takes it.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/Authentication", DoNotGenerateAcw=true)]
	public partial class Authentication : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table for the Java class path that the constructor below looks up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/Authentication", typeof (Authentication));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance.
		/// </summary>
		protected Authentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/ca/mobile3ds/beans/AuthenticationType;Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;)V", "")]
		public unsafe Authentication (global::BravaVia.Mobile3ds.Beans.AuthenticationType authenticationType, global::BravaVia.Mobile3ds.Beans.AuthenticationTypeStatus authenticationTypeStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/ca/mobile3ds/beans/AuthenticationType;Lcom/ca/mobile3ds/beans/AuthenticationTypeStatus;)V";

			// Skips creation when a handle is already bound, so the Java object is never made
			// twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a null Java reference. Otherwise the wrapper's own
				// handle is passed, so no reference is created here and none needs deleting.
				__args [0] = new JniArgumentValue ((authenticationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationType).Handle);
				__args [1] = new JniArgumentValue ((authenticationTypeStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authenticationTypeStatus).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java call returns. Without
				// this, the collector could release their handles while Java still reads them.
				global::System.GC.KeepAlive (authenticationType);
				global::System.GC.KeepAlive (authenticationTypeStatus);
			}
		}
	}
}
