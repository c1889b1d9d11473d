// Written for the binding (the first commit's binding uses it but does not hold it): the managed
// side of the Java interface com.dorroro.sdk.ubform.net.http.DorroroHttpClient, an HTTP client the
// app may hand to Dorroro.Initialize. Its callers call none of its members.
using Android.Runtime;
using Java.Interop;

namespace Com.Dorroro.Sdk.Ubform.Net.Http
{
	[Register ("com/dorroro/sdk/ubform/net/http/DorroroHttpClient", "", "")]
	public interface IDorroroHttpClient : IJavaObject, IJavaPeerable
	{
	}
}
