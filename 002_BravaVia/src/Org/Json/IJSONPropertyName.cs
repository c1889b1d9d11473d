using System;
using Java.Interop;
namespace Org.Json {
	/// <java-name>org/json/JSONPropertyName</java-name>
	[global::Android.Runtime.Register ("org/json/JSONPropertyName", "", "Org.Json.IJSONPropertyNameInvoker")]
	public interface IJSONPropertyName : global::Java.Lang.Annotation.IAnnotation {

		/// <java-name>value</java-name>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Org.Json.IJSONPropertyNameInvoker, CALRELIX")]
		string Value ();

	}
}
