// Stand-in for Java.Util.IIterator (Mono.Android.dll): the managed side of the Java interface java.util.Iterator.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject, IJavaPeerable
	{
	}
}
