using Java.Interop;
namespace B.A.B.A {
	/// <java-name>b/a/b/a/OTP_ghijkl</java-name>
	[global::Android.Runtime.Register ("b/a/b/a/OTP_ghijkl", "", "B.A.B.A.IOTP_ghijklInvoker")]
	public interface IOTP_ghijkl : global::Android.Runtime.IJavaObject {

		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a", "([BIILjava/io/OutputStream;)I", "GetA_arrayBIILjava_io_OutputStream_Handler:B.A.B.A.IOTP_ghijklInvoker, CALRELIX")]
		int A (byte[] p0, int p1, int p2, global::System.IO.Stream p3);

	}
}
