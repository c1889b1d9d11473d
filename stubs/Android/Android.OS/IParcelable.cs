// Stand-in for Android.OS.IParcelable and IParcelableCreator (Mono.Android.dll): the
// android.os.Parcelable interface and its Creator.
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable
	{
	}
}
