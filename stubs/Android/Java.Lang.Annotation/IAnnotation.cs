// Stand-in for Java.Lang.Annotation.IAnnotation (Mono.Android.dll): the managed side of the Java interface java.lang.annotation.Annotation.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable
	{
	}
}
