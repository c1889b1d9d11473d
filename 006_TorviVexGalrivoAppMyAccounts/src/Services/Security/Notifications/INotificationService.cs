namespace TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications
{
    /// <summary>
    /// Platform hook for removing the app's pending notifications.
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// Clears the pending notifications.
        /// </summary>
        void ClearPendingNotifications();
    }
}
