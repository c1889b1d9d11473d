/*
 * Binds the Java class com/veltetec/aotp/lib/Display to managed code. The no-argument constructor
 * creates a new Java instance and attaches it to this peer. The static Format passes one string to
 * the Java format method and returns that method's string result. Every JNI lookup goes through
 * the single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Display']"
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/Display", DoNotGenerateAcw=true)]
	public partial class Display : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member lookups are made by name and JNI signature against com/veltetec/aotp/lib/Display.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/Display", typeof (Display));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Display (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Display']/constructor[@name='Display' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Display () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is being built around an existing Java instance,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation happens in three steps: the Java object is allocated, SetHandle hands its
			// local reference to this peer, and only then does FinishCreateInstance run the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='Display']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("format", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Format (string? p0)
		{
			// The managed string becomes a JNI local reference, and the finally block frees it
			// even when the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("format.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef turns the returned reference into a managed string and releases
				// the reference, so the caller owns nothing native.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
