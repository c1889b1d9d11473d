// What Android does to start the app, on the UI thread: it creates MainApplication, then the launcher
// activity MainActivity, whose Intent carries the link that was tapped, if one was (an app link such
// as oneymescomptes://PRIVE/VIREMENT/1). MainActivity has Android's standard launch mode, so a link
// tapped while the app runs starts a new MainActivity with that link, the one shown before paused.
using Android.App;
using Android.Content;
using Android.Runtime;
using MesComptes;

namespace AndroidHost;

public static class Phone
{
    static readonly Instrumentation Android = new();
    static MainActivity shown;

    public static MainApplication Start(string link = null) => Screen.OnUiThread(() =>
    {
        var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        Android.CallApplicationOnCreate(application);
        Launch(link);
        return application;
    });

    /// <summary>A link tapped (in another app) while the app runs.</summary>
    public static string Open(string link) => Screen.OnUiThread(() =>
    {
        if (!Uri.TryCreate(link, UriKind.Absolute, out _)) return $"not a link: {link}";
        Android.CallActivityOnPause(shown);
        Launch(link);
        return null;
    });

    static void Launch(string link)
    {
        var activity = new MainActivity { Intent = link == null ? null : new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(link)) };
        Android.CallActivityOnCreate(activity, null);
        Android.CallActivityOnResume(activity);
        shown = activity;
    }
}
