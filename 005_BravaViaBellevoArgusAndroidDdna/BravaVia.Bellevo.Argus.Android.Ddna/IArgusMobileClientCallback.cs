// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.ca.bellevo.argus.android.ddna.ArgusMobileClientCallback, through
// which ArgusMobileClientSDK.CollectDeviceDNA hands back the collected device DNA.
using Android.Runtime;
using Java.Interop;

namespace BravaVia.Bellevo.Argus.Android.Ddna
{
	[Register ("com/ca/bellevo/argus/android/ddna/ArgusMobileClientCallback", "", "")]
	public interface IArgusMobileClientCallback : IJavaObject, IJavaPeerable
	{
		[Register ("finishDeviceDNACollection", "(Lorg/json/JSONObject;Lcom/ca/bellevo/argus/android/ddna/ArgusMobileSDKError;)V", "")]
		void FinishDeviceDNACollection (global::Org.Json.JSONObject deviceDNA, global::BravaVia.Bellevo.Argus.Android.Ddna.ArgusMobileSDKError error);
	}
}
