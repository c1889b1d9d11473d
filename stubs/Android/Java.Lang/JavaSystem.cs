// Stand-in for Java.Lang.JavaSystem (Mono.Android.dll): java.lang.System's properties. No JVM runs
// here; the properties are those an Android runtime sets (its HTTP user agent), for the host device
// that DeviceInfo describes.
namespace Java.Lang
{
	public static partial class JavaSystem
	{
		public static string GetProperty (string key) => key switch {
			"http.agent" => "Dalvik/2.1.0 (Linux; U; Android 14; Host Build/UQ1A)",
			_ => null,
		};
	}
}
