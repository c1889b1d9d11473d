// Stand-in for the FollowAnalytics Android SDK binding (FollowAnalyticsSDK, NuGet, not served here): no
// FollowAnalytics SDK runs here, so events, errors, the user and its attributes are recorded nowhere and
// no call fails.
namespace FollowAnalyticsSDK
{
    public static class FollowAnalytics
    {
        public static void LogEvent(string eventName, string details) { }

        public static void LogError(string eventName, string details) { }

        public static string GetUserId() => null;

        public static void SetUserId(string userId) { }

        public static void SetOptInAnalytics(bool optIn) { }

        public static class UserAttributes
        {
            public static void SetBoolean(string key, bool value) { }

            public static void SetNumber(string key, int? value) { }
        }
    }
}
