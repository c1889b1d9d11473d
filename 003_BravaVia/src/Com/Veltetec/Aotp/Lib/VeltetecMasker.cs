/*
 * Binds the Java class com/veltetec/aotp/lib/VeltetecMasker to managed code, with a no-argument
 * constructor and two static methods, Camouflage and Decamouflage. Each static method takes two
 * strings and converts both to JNI local references. It then invokes the Java method by name and
 * signature and turns the returned reference into a managed string. Finally, it frees both
 * argument references in finally. The two methods differ only in which Java method they name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Aotp.Lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='VeltetecMasker']"
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/VeltetecMasker", DoNotGenerateAcw=true)]
	public partial class VeltetecMasker : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static methods are resolved by name and JNI signature against the VeltetecMasker Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/aotp/lib/VeltetecMasker", typeof (VeltetecMasker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected VeltetecMasker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='VeltetecMasker']/constructor[@name='VeltetecMasker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VeltetecMasker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this peer wraps an existing Java object and must not
			// create another one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is allocated first and handed to this peer by SetHandle. The Java
			// constructor then runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='VeltetecMasker']/method[@name='camouflage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("camouflage", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Camouflage (string? p0, string? p1)
		{
			// Argument order matters: p0 goes into slot 0 and p1 into slot 1, matching the first
			// and second String parameters of the Java method.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The lookup key combines the method name with its full JNI signature. A Java
				// camouflage method with a different parameter list would not be matched.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("camouflage.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result reference is converted to a managed string and released through
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are deleted whether or not the Java call throws, so
				// repeated calls do not pile up local references in the JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.aotp.lib']/class[@name='VeltetecMasker']/method[@name='decamouflage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("decamouflage", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Decamouflage (string? p0, string? p1)
		{
			// Mirrors Camouflage step for step, with the same two strings in the same slots. Only
			// the Java method name in the lookup key differs.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Selects decamouflage by its name plus its two-String, String-returning
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decamouflage.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both argument references on every path, matching the cleanup in
				// Camouflage.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
