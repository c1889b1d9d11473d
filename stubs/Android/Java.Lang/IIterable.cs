// Stand-in for Java.Lang.IIterable (Mono.Android.dll): the managed side of the Java interface java.lang.Iterable.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject, IJavaPeerable
	{
	}
}
