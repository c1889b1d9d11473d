using System;
using Java.Interop;
namespace Org.Json {
	/// <java-name>org/json/JSONString</java-name>
	[global::Android.Runtime.Register ("org/json/JSONString", "", "Org.Json.IJSONStringInvoker")]
	public interface IJSONString : global::Android.Runtime.IJavaObject {

		/// <java-name>toJSONString</java-name>
		[global::Android.Runtime.Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler:Org.Json.IJSONStringInvoker, CALRELIX")]
		string ToJSONString ();

	}
}
