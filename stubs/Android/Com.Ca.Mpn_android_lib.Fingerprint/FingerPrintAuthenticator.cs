// Stand-in for the Java side of com.ca.mpn_android_lib.fingerprint.FingerPrintAuthenticator, the
// fingerprint prompt of the 3-D Secure / OTP SDK behind 003's binding: the device's sensor has a
// finger enrolled, which the person puts on it, so authenticate() validates the pending transaction
// at the SDK's server, as the PIN does (Com.Ca.Mobile3ds.AuthenticationHandler), and calls the
// app's listener back with the outcome.
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;

namespace Com.Ca.Mpn_android_lib.Fingerprint
{
	internal sealed class FingerPrintAuthenticator : JavaObject
	{
		IntPtr listener;
		JavaBean transaction;

		internal sealed class Class : JavaClass
		{
			internal override JavaObject New (string signature, JniArgs args) =>
				signature.StartsWith ("(Lcom/ca/mpn_android_lib/fingerprint/AuthenticateTransactionCallback;", StringComparison.Ordinal)
					? new FingerPrintAuthenticator { listener = args.Reference (0), transaction = args.Object (2) as JavaBean }
					: null;
		}

		internal override object Call (string member, JniArgs args)
		{
			if (member.StartsWith ("authenticate.", StringComparison.Ordinal))
				Task.Run (() => {
					if (Com.Ca.Mobile3ds.AuthenticationHandler.Validate (transaction))
						JNIEnv.CallBack (listener, "onAuthenticationSuccess", new JavaBean { ["getStatus"] = "SUCCESS" });
					else
						JNIEnv.CallBack (listener, "onAuthenticationFailure", "TRANSACTION_NOT_FOUND");
				});
			return null;
		}
	}
}
