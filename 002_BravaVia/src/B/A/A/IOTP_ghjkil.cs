using Java.Interop;
namespace B.A.A {
	/// <java-name>b/a/a/OTP_ghjkil</java-name>
	[global::Android.Runtime.Register ("b/a/a/OTP_ghjkil", "", "B.A.A.IOTP_ghjkilInvoker")]
	public interface IOTP_ghjkil : global::Android.Runtime.IJavaObject {

		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a", "()Lb/a/a/OTP_ghjkli;", "GetAHandler:B.A.A.IOTP_ghjkilInvoker, CALRELIX")]
		global::B.A.A.OTP_ghjkli A ();

	}
}
