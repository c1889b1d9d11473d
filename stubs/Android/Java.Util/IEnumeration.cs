// Stand-in for Java.Util.IEnumeration (Mono.Android.dll): the managed side of the Java interface java.util.Enumeration.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Enumeration", "", "")]
	public partial interface IEnumeration : IJavaObject, IJavaPeerable
	{
	}
}
