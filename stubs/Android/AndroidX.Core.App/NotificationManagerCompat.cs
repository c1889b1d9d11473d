// Stand-in for AndroidX.Core.App.NotificationManagerCompat (binding package Xamarin.AndroidX.Core): no
// notification settings here, so notifications read as not enabled.
using Android.Content;

namespace AndroidX.Core.App
{
	public partial class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From (Context context) => new ();

		public bool AreNotificationsEnabled () => false;
	}
}
