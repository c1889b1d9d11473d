/*
 * Removes every notification this app has posted that is still showing, through the Android
 * NotificationManager system service's CancelAll.
 */
using Android.App;
using Android.Content;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Notifications
{
    public class NotificationService : INotificationService
    {
        public void ClearPendingNotifications()
        {
            var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.CancelAll();
        }
    }
}
