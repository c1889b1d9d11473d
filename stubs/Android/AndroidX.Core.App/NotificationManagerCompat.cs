// Stand-in for AndroidX.Core.App.NotificationManagerCompat (binding package Xamarin.AndroidX.Core): the
// app's notifications are allowed, as on a phone where the user has not turned them off.
using Android.Content;

namespace AndroidX.Core.App
{
	public partial class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat ();

		public bool AreNotificationsEnabled () => true;
	}
}
