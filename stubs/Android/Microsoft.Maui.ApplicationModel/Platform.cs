// Stand-in for Microsoft.Maui.ApplicationModel.Platform.CurrentActivity (MAUI Essentials on Android,
// absent from its net10.0 build): the activity MAUI last created or resumed.
namespace Microsoft.Maui.ApplicationModel
{
	public static class PlatformAndroidExtensions
	{
		extension (Platform)
		{
			public static global::Android.App.Activity CurrentActivity => MauiAppCompatActivity.CurrentActivity;
		}
	}
}
