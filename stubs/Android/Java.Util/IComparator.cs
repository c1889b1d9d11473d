// Stand-in for Java.Util.IComparator (Mono.Android.dll): the managed side of the Java interface
// java.util.Comparator.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public partial interface IComparator : IJavaObject, IJavaPeerable
	{
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.IComparatorInvoker")]
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}
}
