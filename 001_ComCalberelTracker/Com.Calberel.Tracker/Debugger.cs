// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.calberel.tracker.Debugger, the on-screen hit viewer the app opens in development.
// Only what its callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/Debugger", DoNotGenerateAcw=true)]
	public class Debugger : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calberel/tracker/Debugger", typeof (Debugger));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Debugger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("create", "(Landroid/content/Context;Lcom/calberel/tracker/Tracker;)V", "")]
		public static unsafe void Create (global::Android.Content.Context context, global::Com.Calberel.Tracker.Tracker tracker)
		{
			const string __id = "create.(Landroid/content/Context;Lcom/calberel/tracker/Tracker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((tracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tracker).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (tracker);
			}
		}

		[Register ("remove", "()V", "")]
		public static unsafe void Remove ()
		{
			const string __id = "remove.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}
	}
}
