// Stand-in for Android.OS.IBinder (Mono.Android.dll): a token the system hands out, here a window's.
namespace Android.OS
{
	public partial interface IBinder : Android.Runtime.IJavaObject
	{
	}
}
