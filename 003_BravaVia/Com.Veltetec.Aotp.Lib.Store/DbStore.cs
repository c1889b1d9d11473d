// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.veltetec.aotp.lib.store.DbStore, the base of BravaVia.Mobile3ds.Aotp.Mobile3DSDBStore.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib.Store
{
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/store/DbStore", DoNotGenerateAcw=true)]
	public partial class DbStore : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/store/DbStore", typeof (DbStore));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected DbStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
