// Stand-in for Java.Lang.JavaSystem (Mono.Android.dll): java.lang.System's properties. No JVM runs
// here, so no property is set.
namespace Java.Lang
{
	public static partial class JavaSystem
	{
		public static string GetProperty (string key) => null;
	}
}
