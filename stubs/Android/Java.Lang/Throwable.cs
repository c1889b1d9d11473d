// Stand-in for Java.Lang.Throwable (Mono.Android.dll): the managed peer of a java.lang.Throwable,
// a .NET exception that keeps its stand-in handle like Java.Lang.Object does.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable ()
		{
			SetHandle (JNIEnv.StartCreateInstance (JNIEnv.GetJniName (GetType ()), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message) : base (message)
		{
			// The message goes only to the .NET exception; no argument is passed for this Java
			// signature, whereas Mono.Android passes the message to the Java constructor.
			SetHandle (JNIEnv.StartCreateInstance (JNIEnv.GetJniName (GetType ()), "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			JNIEnv.UnregisterPeer (handle, this);
			handle = value;
			if ((transfer & JniHandleOwnership.DoNotRegister) == 0)
				JNIEnv.RegisterPeer (handle, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}
}
