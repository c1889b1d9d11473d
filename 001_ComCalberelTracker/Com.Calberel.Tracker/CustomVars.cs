// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.CustomVars, the custom variable list of a tracker or a screen.
// Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomVars", DoNotGenerateAcw=true)]
	public class CustomVars : global::Com.Calberel.Tracker.Helper
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/CustomVars", typeof (CustomVars));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected CustomVars (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("add", "(ILjava/lang/String;Lcom/calberel/tracker/CustomVar$CustomVarType;)Lcom/calberel/tracker/CustomVar;", "")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomVar Add (int varId, string value, global::Com.Calberel.Tracker.CustomVar.CustomVarType type)
		{
			const string __id = "add.(ILjava/lang/String;Lcom/calberel/tracker/CustomVar$CustomVarType;)Lcom/calberel/tracker/CustomVar;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (varId);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (type);
			}
		}
	}
}
