// Written for the binding: the part of the managed peer of
// com.ca.bellevo.argus.android.ddna.DeviceInfoDPNA that none of the first commit's pieces holds:
// the member cache all its calls go through, and addNonReadableDeviceParams, whose connector
// (n_AddNonReadableDeviceParams_…) src/DeviceInfoDPNA.C001-C012.cs holds.
using System;
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	public partial class DeviceInfoDPNA
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ca/bellevo/argus/android/ddna/DeviceInfoDPNA", typeof (DeviceInfoDPNA));

		[Register ("addNonReadableDeviceParams", "(Ljava/util/List;Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;)V", "GetAddNonReadableDeviceParams_Ljava_util_List_Lcom_ca_bellevo_argus_android_ddna_DeviceInfoDPNA_Handler")]
		public virtual unsafe void AddNonReadableDeviceParams (global::System.Collections.IList deviceParams, global::BravaVia.Bellevo.Argus.Android.Ddna.DeviceInfoDPNA dpna)
		{
			const string __id = "addNonReadableDeviceParams.(Ljava/util/List;Lcom/ca/bellevo/argus/android/ddna/DeviceInfoDPNA;)V";
			IntPtr native_deviceParams = global::Android.Runtime.JavaList.ToLocalJniHandle (deviceParams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_deviceParams);
				__args [1] = new JniArgumentValue ((dpna == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dpna).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceParams);
				global::System.GC.KeepAlive (deviceParams);
				global::System.GC.KeepAlive (dpna);
			}
		}
	}
}
