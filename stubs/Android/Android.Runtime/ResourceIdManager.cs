// Stand-in for Android.Runtime.ResourceIdManager (Mono.Android.dll): renumbers the app's resource ids
// to the ones the packaged Android resources got. No Android resources are packaged here, so the ids
// the designer files hold stay as they are.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
