using Java.Interop;
namespace Com.Veltetec.Base.Crypto {
	/// <java-name>com/veltetec/base/crypto/OTP_ghijlk</java-name>
	[global::Android.Runtime.Register ("com/veltetec/base/crypto/OTP_ghijlk", "", "Com.Veltetec.Base.Crypto.IOTP_ghijlkInvoker")]
	public interface IOTP_ghijlk : global::Android.Runtime.IJavaObject {

		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a", "()Lcom/veltetec/base/crypto/OTP_ghjilk;", "GetAHandler:Com.Veltetec.Base.Crypto.IOTP_ghijlkInvoker, CALRELIX")]
		global::Com.Veltetec.Base.Crypto.OTP_ghjilk A ();

		/// <java-name>a</java-name>
		[global::Android.Runtime.Register ("a", "(I)Lcom/veltetec/base/crypto/OTP_ghiklj;", "GetA_IHandler:Com.Veltetec.Base.Crypto.IOTP_ghijlkInvoker, CALRELIX")]
		global::Com.Veltetec.Base.Crypto.OTP_ghiklj A (int p0);

		/// <java-name>b</java-name>
		[global::Android.Runtime.Register ("b", "()Lcom/veltetec/base/crypto/OTP_ghikjl;", "GetBHandler:Com.Veltetec.Base.Crypto.IOTP_ghijlkInvoker, CALRELIX")]
		global::Com.Veltetec.Base.Crypto.OTP_ghikjl B ();

		/// <java-name>c</java-name>
		[global::Android.Runtime.Register ("c", "()Lcom/veltetec/base/crypto/OTP_ghilkj;", "GetCHandler:Com.Veltetec.Base.Crypto.IOTP_ghijlkInvoker, CALRELIX")]
		global::Com.Veltetec.Base.Crypto.OTP_ghilkj C ();

	}
}
