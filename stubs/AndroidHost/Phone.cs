// What the phone does around the app, for the host: a push message delivered to the app's messaging
// service, created as Android creates it (the service declared for Firebase's MESSAGING_EVENT: its
// constructor, then OnCreate); a notification in the tray tapped; the app sent to the background
// (the activity paused and stopped) and brought back (restarted and resumed).
using System.Reflection;
using Android.App;
using Firebase.Messaging;
using Plugin.LocalNotification;

namespace AndroidHost;

public static class Phone
{
    static readonly Instrumentation android = new();

    /// <summary>The activity on the screen.</summary>
    public static Activity Activity { get; set; }

    /// <summary>"TITLE|BODY|KEY=VALUE KEY=VALUE": the notification and the data of the message.</summary>
    public static string Push(string message)
    {
        var parts = message.Split('|');
        if (parts.Length < 2)
            return "push TITLE|BODY|KEY=VALUE ...";
        var data = (parts.Length > 2 ? parts[2] : "").Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
        return Push(parts[0], parts[1], data);
    }

    public static string Push(string title, string body, IDictionary<string, string> data)
    {
        var type = typeof(MesComptes.MainApplication).Assembly.GetTypes().FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t)
            && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains("com.google.firebase.MESSAGING_EVENT")));
        if (type == null)
            return "the app has no messaging service";
        var service = (FirebaseMessagingService)Activator.CreateInstance(type);
        service.OnCreate();
        service.OnMessageReceived(new RemoteMessage(data, title, body));
        return null;
    }

    /// <summary>The tray: each notification's title and text.</summary>
    public static IEnumerable<string> Notifications => LocalNotificationCenter.Current.Shown.Select(n => $"{n.Title}: {n.Description}");

    /// <summary>The notification tapped opens the app: back on the screen if it was in the background.</summary>
    public static string TapNotification(string text)
    {
        var notification = LocalNotificationCenter.Current.Shown.FirstOrDefault(n => $"{n.Title}: {n.Description}".Contains(text, StringComparison.OrdinalIgnoreCase));
        if (notification == null)
            return $"no notification reading \"{text}\"";
        LocalNotificationCenter.Current.Tap(notification);
        if (inBackground)
            Foreground();
        return null;
    }

    static bool inBackground;

    public static void Background()
    {
        inBackground = true;
        android.CallActivityOnPause(Activity);
        android.CallActivityOnStop(Activity);
    }

    public static void Foreground()
    {
        inBackground = false;
        android.CallActivityOnRestart(Activity);
        android.CallActivityOnResume(Activity);
    }
}
