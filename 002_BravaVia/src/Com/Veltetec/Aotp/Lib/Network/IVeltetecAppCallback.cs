using System;
using Java.Interop;
namespace Com.Veltetec.Aotp.Lib.Network {
	/// <java-name>com/veltetec/aotp/lib/network/IVeltetecAppCallback</java-name>
	[global::Android.Runtime.Register ("com/veltetec/aotp/lib/network/IVeltetecAppCallback", "", "Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallbackInvoker")]
	public interface IVeltetecAppCallback : global::Android.Runtime.IJavaObject {

		/// <java-name>callback</java-name>
		[global::Android.Runtime.Register ("callback", "(Ljava/lang/String;Ljava/util/Hashtable;)V", "GetCallback_Ljava_lang_String_Ljava_util_Hashtable_Handler:Com.Veltetec.Aotp.Lib.Network.IVeltetecAppCallbackInvoker, CALRELIX")]
		void Callback (string p0, global::Java.Util.Hashtable p1);

	}
}
