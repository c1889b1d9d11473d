using Java.Interop;
namespace BravaVia.Mpn_android_lib.Fingerprint {
	/// <java-name>com/ca/mpn_android_lib/fingerprint/GenerateOTPCallback</java-name>
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/GenerateOTPCallback", "", "BravaVia.Mpn_android_lib.Fingerprint.IGenerateOTPCallbackInvoker")]
	public interface IGenerateOTPCallback : global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback {

		/// <java-name>onAuthenticationSuccess</java-name>
		[global::Android.Runtime.Register ("onAuthenticationSuccess", "(Lcom/ca/mobile3ds/beans/OTPResponse;)V", "GetOnAuthenticationSuccess_Lcom_ca_mobile3ds_beans_OTPResponse_Handler:BravaVia.Mpn_android_lib.Fingerprint.IGenerateOTPCallbackInvoker, CALRELIX")]
		void OnAuthenticationSuccess (global::BravaVia.Mobile3ds.Beans.OTPResponse p0);

	}
}
