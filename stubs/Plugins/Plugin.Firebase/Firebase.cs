// Stand-in for Plugin.Firebase.Bundled, Plugin.Firebase.Crashlytics and Plugin.Firebase.CloudMessaging
// (NuGet, not served here): there is no Firebase here, so nothing is collected or sent and no call fails.
namespace Plugin.Firebase.Bundled.Shared
{
    public sealed class CrossFirebaseSettings
    {
        /// <summary>The settings switch Firebase services on or off; none runs here, so they are not kept.</summary>
        public CrossFirebaseSettings(params object[] settings)
        {
        }
    }
}

namespace Plugin.Firebase.Bundled.Platforms.Android
{
    using Plugin.Firebase.Bundled.Shared;

    public static class CrossFirebase
    {
        public static void Initialize(global::Android.App.Activity activity, CrossFirebaseSettings settings) { }
    }
}

namespace Plugin.Firebase.Crashlytics
{
    public sealed class CrossFirebaseCrashlytics
    {
        public static CrossFirebaseCrashlytics Current { get; } = new();

        public void SetCrashlyticsCollectionEnabled(bool enabled) { }
    }
}

namespace Plugin.Firebase.CloudMessaging
{
    public static class FirebaseCloudMessagingImplementation
    {
        public static string ChannelId { get; set; }

        public static int SmallIconRef { get; set; }

        /// <summary>No cloud message reaches this machine, so no intent carries one to open.</summary>
        public static void OnNewIntent(global::Android.Content.Intent intent) { }
    }
}
