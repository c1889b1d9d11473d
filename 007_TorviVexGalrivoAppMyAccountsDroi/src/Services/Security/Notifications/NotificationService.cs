/*
 * Clears every notification this app has posted, through the system NotificationManager obtained
 * from the application context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using Android.Content;
using Android.App;
using Android.Util;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Security.Notifications
{
    public class NotificationService : INotificationService
    {

        /// <summary>
        /// Clears the all pending notifications from Notification center
        /// </summary>
        public void ClearPendingNotifications()
        {
            NotificationManager notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.CancelAll();
        }
    }
}
