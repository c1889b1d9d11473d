// Written for the binding (the first commit's binding uses it but does not hold it): the managed peer of the Java class com.ca.mobile3ds.beans.AccountActivationRequest, one account to activate, as AuthenticationHandler.VerifyActivation takes it.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Mobile3ds.Beans
{
	[global::Android.Runtime.Register ("com/ca/mobile3ds/beans/AccountActivationRequest", DoNotGenerateAcw=true)]
	public partial class AccountActivationRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table bound to the Java class path. The constructor looks up its Java
		/// constructor here by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/mobile3ds/beans/AccountActivationRequest", typeof (AccountActivationRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; managed code builds new ones
		/// with the public constructor.
		/// </summary>
		protected AccountActivationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AccountActivationRequest (string referenceId, string activationCode, string displayName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// A handle already set means the Java object exists and is bound to this wrapper, so
			// creating it again is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Three local Java strings that live only for the constructor call and are deleted in
			// finally.
			IntPtr native_referenceId = JNIEnv.NewString (referenceId);
			IntPtr native_activationCode = JNIEnv.NewString (activationCode);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_referenceId);
				__args [1] = new JniArgumentValue (native_activationCode);
				__args [2] = new JniArgumentValue (native_displayName);
				// StartCreateInstance creates the Java object for this wrapper's runtime type.
				// SetHandle must bind it before FinishCreateInstance, which acts on this wrapper
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the locals after the call ends only this method's references to the
				// strings.
				JNIEnv.DeleteLocalRef (native_referenceId);
				JNIEnv.DeleteLocalRef (native_activationCode);
				JNIEnv.DeleteLocalRef (native_displayName);
			}
		}
	}
}
