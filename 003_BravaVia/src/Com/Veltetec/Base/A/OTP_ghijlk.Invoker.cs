/*
 * Lets managed code call the Java method "a(String)" on any Java object typed as the abstract
 * OTP_ghijlk when the object's class has no managed binding. It converts the string to a JNI local
 * reference and dispatches the call virtually on the Java side. The returned OTP_ghijkl reference
 * comes back wrapped as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Veltetec.Base.A {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijlk']"
	[Register ("com/veltetec/base/a/OTP_ghijlk", DoNotGenerateAcw=true)]
	internal class OTP_ghijlkInvoker : OTP_ghijlk {
		/// <summary>
		/// Its own member table makes the method lookup "a.(Ljava/lang/String;)..." resolve against
		/// the Java class OTP_ghijlk.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/veltetec/base/a/OTP_ghijlk", typeof (OTP_ghijlkInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructed by the runtime when it receives a Java reference to an OTP_ghijlk subclass
		/// that has no managed type; transfer says who releases that reference.
		/// </summary>
		public OTP_ghijlkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veltetec.base.a']/class[@name='OTP_ghijlk']/method[@name='A' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", "GetA_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Veltetec.Base.A.OTP_ghijkl? A (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call is abstract on the Java side, so the Java object's real class supplies
				// the body.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("a.(Ljava/lang/String;)Lcom/veltetec/base/a/OTP_ghijkl;", this, __args);
				// Unlike the static factory, no ! is used here, matching the nullable return of
				// the abstract member.
				return global::Java.Lang.Object.GetObject<global::Com.Veltetec.Base.A.OTP_ghijkl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
