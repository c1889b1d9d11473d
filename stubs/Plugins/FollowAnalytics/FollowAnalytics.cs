// Stand-in for the FollowAnalytics Android SDK binding (FollowAnalyticsSDK.FollowAnalytics, not served
// here): no FollowAnalytics SDK runs here, so events, errors and user attributes are recorded nowhere
// and no call fails; the user id is kept as set.
namespace FollowAnalyticsSDK
{
    public static class FollowAnalytics
    {
        static string userId;

        public static void LogEvent(string eventName, string details) { }

        public static void LogError(string eventName, string details) { }

        public static string GetUserId() => userId;

        public static void SetUserId(string id) => userId = id;

        public static void SetOptInAnalytics(bool optIn) { }

        public static class UserAttributes
        {
            public static void SetBoolean(string key, bool value) { }

            public static void SetNumber(string key, int? value) { }
        }
    }
}
