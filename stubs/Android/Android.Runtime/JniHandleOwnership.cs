// Stand-in for Android.Runtime.JniHandleOwnership (Mono.Android.dll): who owns a handle passed to a wrapper.
namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		DoNotRegister = 16,
		TransferGlobalRef = 2,
	}
}
