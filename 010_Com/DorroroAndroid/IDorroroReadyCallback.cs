// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.dorroro.sdk.ubform.DorroroReadyCallback, told when Dorroro is
// initialized or its campaign data reset. Its callers call none of its members.
using Android.Runtime;
using Java.Interop;

namespace DorroroAndroid
{
	[Register ("com/dorroro/sdk/ubform/DorroroReadyCallback", "", "")]
	public interface IDorroroReadyCallback : IJavaObject, IJavaPeerable
	{
	}
}
