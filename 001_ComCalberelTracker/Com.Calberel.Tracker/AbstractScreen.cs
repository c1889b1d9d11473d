// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.AbstractScreen, the base of Screen and DynamicScreen, with the
// members the app calls on a screen (custom variables, order, send). Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/AbstractScreen", DoNotGenerateAcw=true)]
	public abstract class AbstractScreen : global::Com.Calberel.Tracker.BusinessObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/AbstractScreen", typeof (AbstractScreen));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected AbstractScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("customVars", "()Lcom/calberel/tracker/CustomVars;", "")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomVars CustomVars ()
		{
			const string __id = "customVars.()Lcom/calberel/tracker/CustomVars;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("order", "(Ljava/lang/String;D)Lcom/calberel/tracker/Order;", "")]
		public virtual unsafe global::Com.Calberel.Tracker.Order Order (string orderId, double turnover)
		{
			const string __id = "order.(Ljava/lang/String;D)Lcom/calberel/tracker/Order;";
			IntPtr native_orderId = JNIEnv.NewString (orderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_orderId);
				__args [1] = new JniArgumentValue (turnover);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Order> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		[Register ("sendView", "()V", "")]
		public virtual unsafe void SendView ()
		{
			const string __id = "sendView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
