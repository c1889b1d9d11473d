// Stand-in for Java.Security.Spec.IAlgorithmParameterSpec (Mono.Android.dll): parameters of a key
// algorithm.
namespace Java.Security.Spec
{
	public partial interface IAlgorithmParameterSpec : Android.Runtime.IJavaObject
	{
	}
}
