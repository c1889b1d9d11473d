// Stand-in for Java.Lang.ICharSequence (Mono.Android.dll): a java.lang.CharSequence, read as its
// ToString().
namespace Java.Lang
{
	public partial interface ICharSequence : Android.Runtime.IJavaObject
	{
	}
}
