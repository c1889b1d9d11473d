// Stand-in for AndroidX.Core (binding package Xamarin.AndroidX.Core): ActivityCompat, ContextCompat
// and FileProvider as the app calls them. No permission is granted, no drawable or content URI
// exists here.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;

namespace AndroidX.Core.App
{
	public class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode)
		{
		}
	}
}
