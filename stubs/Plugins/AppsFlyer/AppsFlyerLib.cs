// Stand-in for the AppsFlyer Android binding (Com.Appsflyer.AppsFlyerLib, NuGet, not served here):
// no AppsFlyer SDK runs here, so events and tokens are recorded nowhere and no call fails.
using System.Collections.Generic;
using Android.Content;

namespace Com.Appsflyer
{
    public sealed class AppsFlyerLib
    {
        public static AppsFlyerLib Instance { get; } = new();

        public void Start(Android.App.Application application, string devKey) { }

        public void LogEvent(Context context, string eventName, IDictionary<string, Java.Lang.Object> eventValues) { }

        public void Stop(bool shouldStop, Context context) { }

        public void UpdateServerUninstallToken(Context context, string token) { }
    }
}
