using Java.Interop;
namespace Com.Veltetec.Aotp.Lib.Network {
	/// <java-name>com/veltetec/aotp/lib/network/IVeltetecOTPComm</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/IVeltetecOTPComm", "", "Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPCommInvoker")]
	public interface IVeltetecOTPComm : global::Android.Runtime.IJavaObject {

		/// <java-name>provisionRequest</java-name>
		[global::Android.Runtime.Register ("provisionRequest", "(Ljava/util/Hashtable;)V", "GetProvisionRequest_Ljava_util_Hashtable_Handler:Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPCommInvoker, CALRELIX")]
		void ProvisionRequest (global::Java.Util.Hashtable p0);


		/// <java-name>setCallback</java-name>
		[global::Android.Runtime.Register ("setCallback", "(Lcom/veltetec/aotp/lib/network/IVeltetecAppCallback;)V", "GetSetCallback_Lcom_veltetec_aotp_lib_network_IVeltetecAppCallback_Handler:Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPCommInvoker, CALRELIX")]
		void SetCallback (global::Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallback p0);


		/// <java-name>syncRequest</java-name>
		[global::Android.Runtime.Register ("syncRequest", "(Ljava/util/Hashtable;)V", "GetSyncRequest_Ljava_util_Hashtable_Handler:Com.Veltetec.Aotp.Lib.Network.IVeltetecOTPCommInvoker, CALRELIX")]
		void SyncRequest (global::Java.Util.Hashtable p0);

	}
}
