using Java.Interop;
namespace BravaVia.Mobile3ds.Rootdetection.Method {
	/// <java-name>com/ca/mobile3ds/rootdetection/method/IDetectionMethod</java-name>
	[global::Android.Runtime.Register ("com/ca/mobile3ds/rootdetection/method/IDetectionMethod", "", "BravaVia.Mobile3ds.Rootdetection.Method.IDetectionMethodInvoker")]
	public interface IDetectionMethod : global::Android.Runtime.IJavaObject {

		/// <java-name>detectIfRooted</java-name>
		[global::Android.Runtime.Register ("detectIfRooted", "()V", "GetDetectIfRootedHandler:BravaVia.Mobile3ds.Rootdetection.Method.IDetectionMethodInvoker, CALRELIX")]
		void DetectIfRooted ();

	}
}
