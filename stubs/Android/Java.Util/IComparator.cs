// Stand-in for Java.Util.IComparator (Mono.Android.dll): the managed side of the Java interface
// java.util.Comparator.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "")]
	public partial interface IComparator : IJavaObject, IJavaPeerable
	{
	}
}
