// Stand-in for Java.Lang.Annotation.IAnnotation (Mono.Android.dll): the java.lang.annotation.Annotation
// interface.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable
	{
	}
}
