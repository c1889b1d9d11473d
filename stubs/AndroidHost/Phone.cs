// What the phone does around the app, for the host, on the UI thread where Android does it. The start
// (the app's process started): MainApplication created, then the launcher activity MainActivity
// (created, post-created, resumed, as Android calls them), whose Intent carries the link that was
// tapped, if one was (an app link such as oneymescomptes://PRIVE/VIREMENT/1); MainActivity has
// Android's standard launch mode, so a link tapped while the app runs starts a new MainActivity
// with that link, the one shown before paused. A push message delivered to the app's messaging
// service, created as Android creates it (the service declared for Firebase's MESSAGING_EVENT: its
// constructor, then OnCreate), on the calling thread as Firebase's own worker; a notification in the
// tray tapped; the app sent to the background (the activity paused and stopped) and brought back
// (restarted and resumed). The back key goes to the activity on the screen; one that finishes leaves
// the screen to the one started before it, and the last one's finishing closes the app.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Firebase.Messaging;
using MesComptes;
using Plugin.LocalNotification;

namespace AndroidHost;

public static class Phone
{
    static readonly Instrumentation android = new();

    /// <summary>The activity on the screen.</summary>
    public static Activity Activity { get; set; }

    /// <summary>The activities started and not finished, the one on the screen last.</summary>
    static readonly List<Activity> activities = new();

    public static MainApplication Start(string link = null) => Screen.OnUiThread(() =>
    {
        // The app's process started (again): no activity of an earlier one is left.
        activities.Clear();
        var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        android.CallApplicationOnCreate(application);
        Launch(link);
        return application;
    });

    /// <summary>A link tapped (in another app) while the app runs.</summary>
    public static string Open(string link) => Screen.OnUiThread(() =>
    {
        if (!Uri.TryCreate(link, UriKind.Absolute, out _)) return $"not a link: {link}";
        android.CallActivityOnPause(Activity);
        Launch(link);
        return null;
    });

    static void Launch(string link)
    {
        var activity = new MainActivity { Intent = link == null ? null : new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(link)) };
        android.CallActivityOnCreate(activity, null);
        android.CallActivityOnPostCreate(activity, null);
        android.CallActivityOnResume(activity);
        Activity = activity;
        activities.Add(activity);
    }

    /// <summary>The app's icon tapped once the app closed: MainActivity started again.</summary>
    public static void Relaunch() => Screen.OnUiThread(() => { Launch(null); return true; });

    /// <summary>The back key, which the activity on the screen handles.</summary>
    public static string Back() => Screen.OnUiThread(() =>
    {
        Activity.OnBackPressed();
        if (!Activity.IsFinishing)
            return null;
        activities.Remove(Activity);
        if (activities.Count == 0)
            return "the app closed";
        Activity = activities[^1];
        android.CallActivityOnResume(Activity);
        return null;
    });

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
        var type = typeof(MainApplication).Assembly.GetTypes().FirstOrDefault(t => typeof(FirebaseMessagingService).IsAssignableFrom(t)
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
    public static string TapNotification(string text) => Screen.OnUiThread(() =>
    {
        var notification = LocalNotificationCenter.Current.Shown.FirstOrDefault(n => $"{n.Title}: {n.Description}".Contains(text, StringComparison.OrdinalIgnoreCase));
        if (notification == null)
            return $"no notification reading \"{text}\"";
        LocalNotificationCenter.Current.Tap(notification);
        if (inBackground)
            Foreground();
        return null;
    });

    static bool inBackground;

    public static void Background() => Screen.OnUiThread(() =>
    {
        inBackground = true;
        android.CallActivityOnPause(Activity);
        android.CallActivityOnStop(Activity);
        return true;
    });

    public static void Foreground() => Screen.OnUiThread(() =>
    {
        inBackground = false;
        android.CallActivityOnRestart(Activity);
        android.CallActivityOnResume(Activity);
        return true;
    });
}
