// Stand-in for AndroidX.Core.App.ActivityCompat (binding package Xamarin.AndroidX.Core): no permission
// dialog is shown here.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;

namespace AndroidX.Core.App
{
	public partial class ActivityCompat : Java.Lang.Object
	{
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode)
		{
		}
	}
}
