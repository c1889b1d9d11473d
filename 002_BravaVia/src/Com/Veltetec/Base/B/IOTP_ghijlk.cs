using System;
using Java.Interop;
namespace Com.Veltetec.Base.B {
	/// <java-name>com/veltetec/base/b/OTP_ghijlk</java-name>
	[global::Android.Runtime.Register ("com/veltetec/base/b/OTP_ghijlk", "", "Com.Veltetec.Base.B.IOTP_ghijlkInvoker")]
	public interface IOTP_ghijlk : global::Android.Runtime.IJavaObject {

		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a", "(Ljava/lang/Object;)V", "GetA_Ljava_lang_Object_Handler:Com.Veltetec.Base.B.IOTP_ghijlkInvoker, CALRELIX")]
		void A (global::Java.Lang.Object p0);

	}
}
