// Stand-in for Plugin.LocalNotification (NuGet, not served here): a notification shown stays in the
// device's tray (the host lists it) until a finger taps it there, which raises the plugin's
// NotificationActionTapped for it.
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

        readonly System.Collections.Generic.List<NotificationRequest> shown = new();

        public event NotificationActionTappedEventHandler NotificationActionTapped;

        public Task<bool> Show(NotificationRequest request)
        {
            lock (shown)
            {
                shown.RemoveAll(n => n.NotificationId == request.NotificationId);
                shown.Add(request);
            }
            return Task.FromResult(true);
        }

        /// <summary>The notifications in the device's tray.</summary>
        public System.Collections.Generic.IList<NotificationRequest> Shown
        {
            get { lock (shown) return shown.ToArray(); }
        }

        /// <summary>A finger taps the notification in the tray: it leaves the tray, and the app is told.</summary>
        public void Tap(NotificationRequest request)
        {
            lock (shown)
                shown.Remove(request);
            NotificationActionTapped?.Invoke(new NotificationActionEventArgs { IsTapped = true });
        }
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
