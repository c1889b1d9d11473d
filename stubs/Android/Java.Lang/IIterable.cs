// Stand-in for Java.Lang.IIterable (Mono.Android.dll): the java.lang.Iterable interface.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Iterable", DoNotGenerateAcw = true)]
	public partial interface IIterable : IJavaObject, IJavaPeerable
	{
	}
}
