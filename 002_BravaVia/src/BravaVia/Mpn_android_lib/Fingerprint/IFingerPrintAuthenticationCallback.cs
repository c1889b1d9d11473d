using System;
using Java.Interop;
namespace BravaVia.Mpn_android_lib.Fingerprint {
	/// <java-name>com/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback</java-name>
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/FingerPrintAuthenticationCallback", "", "BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallbackInvoker")]
	public interface IFingerPrintAuthenticationCallback : global::Android.Runtime.IJavaObject {

		/// <java-name>onAuthenticationCancelled</java-name>
		[global::Android.Runtime.Register ("onAuthenticationCancelled", "()V", "GetOnAuthenticationCancelledHandler:BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallbackInvoker, CALRELIX")]
		void OnAuthenticationCancelled ();


		/// <java-name>onAuthenticationFailure</java-name>
		[global::Android.Runtime.Register ("onAuthenticationFailure", "(Ljava/lang/String;)V", "GetOnAuthenticationFailure_Ljava_lang_String_Handler:BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallbackInvoker, CALRELIX")]
		void OnAuthenticationFailure (string p0);


		/// <java-name>onAuthenticationFallback</java-name>
		[global::Android.Runtime.Register ("onAuthenticationFallback", "()V", "GetOnAuthenticationFallbackHandler:BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallbackInvoker, CALRELIX")]
		void OnAuthenticationFallback ();

	}
}
