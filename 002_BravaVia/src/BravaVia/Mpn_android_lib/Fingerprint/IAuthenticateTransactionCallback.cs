using Java.Interop;
namespace BravaVia.Mpn_android_lib.Fingerprint {
	/// <java-name>com/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback</java-name>
	[global::Android.Runtime.Register ("com/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback", "", "BravaVia.Mpn_android_lib.Fingerprint.IAuthenticateTransactionCallbackInvoker")]
	public interface IAuthenticateTransactionCallback : global::BravaVia.Mpn_android_lib.Fingerprint.IFingerPrintAuthenticationCallback {

		/// <java-name>onAuthenticationSuccess</java-name>
		[global::Android.Runtime.Register ("onAuthenticationSuccess", "(Lcom/ca/mobile3ds/beans/AuthenticationResponse;)V", "GetOnAuthenticationSuccess_Lcom_ca_mobile3ds_beans_AuthenticationResponse_Handler:BravaVia.Mpn_android_lib.Fingerprint.IAuthenticateTransactionCallbackInvoker, CALRELIX")]
		void OnAuthenticationSuccess (global::BravaVia.Mobile3ds.Beans.AuthenticationResponse p0);

	}
}
