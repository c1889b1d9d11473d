// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// peer of com.ca.bellevo.argus.android.ddna.ArgusMobileSDKError, the error the SDK passes to
// IArgusMobileClientCallback.FinishDeviceDNACollection (null when the collection succeeded).
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	[global::Android.Runtime.Register ("com/ca/bellevo/argus/android/ddna/ArgusMobileSDKError", DoNotGenerateAcw=true)]
	public class ArgusMobileSDKError : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/bellevo/argus/android/ddna/ArgusMobileSDKError", typeof (ArgusMobileSDKError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected ArgusMobileSDKError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
