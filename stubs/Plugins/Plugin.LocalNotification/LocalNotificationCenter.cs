// Stand-in for Plugin.LocalNotification (NuGet, not served here): there is no notification tray here,
// so a notification is shown nowhere and no notification is ever tapped.
using System.Threading.Tasks;
using Microsoft.Maui.Hosting;

namespace Plugin.LocalNotification.EventArgs
{
    public class NotificationActionEventArgs
    {
        public bool IsDismissed { get; init; }

        public bool IsTapped { get; init; }
    }
}

namespace Plugin.LocalNotification
{
    using Plugin.LocalNotification.EventArgs;

    public delegate void NotificationActionTappedEventHandler(NotificationActionEventArgs e);

    public sealed class LocalNotificationCenter
    {
        public static LocalNotificationCenter Current { get; } = new();

        public event NotificationActionTappedEventHandler NotificationActionTapped;

        public Task<bool> Show(NotificationRequest request) => Task.FromResult(false);
    }

    public class NotificationRequest
    {
        public int NotificationId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int BadgeNumber { get; set; }

        public NotificationImage Image { get; set; }
    }

    public class NotificationImage
    {
        public string FilePath { get; set; }
    }

    public static class LocalNotificationExtensions
    {
        public static MauiAppBuilder UseLocalNotification(this MauiAppBuilder builder) => builder;
    }
}
