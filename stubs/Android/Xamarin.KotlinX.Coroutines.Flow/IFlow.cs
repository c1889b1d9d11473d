// Stand-in for Xamarin.KotlinX.Coroutines.Flow.IFlow (binding package Xamarin.KotlinX.Coroutines.Core):
// a kotlinx.coroutines.flow.Flow as the bindings return it.
using Android.Runtime;
using Java.Interop;

namespace Xamarin.KotlinX.Coroutines.Flow
{
	[Register ("kotlinx/coroutines/flow/Flow", DoNotGenerateAcw = true)]
	public partial interface IFlow : IJavaObject, IJavaPeerable
	{
	}
}
