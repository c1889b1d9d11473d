// Stand-in for Android.Runtime.ResourceIdManager (Mono.Android.dll): the generated Resource class
// asks it to update its ids; here the ids are final as generated.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
