// Stand-in for Plugin.FirebasePushNotification (NuGet, not served here): no push service reaches this
// machine, so none of its events is ever raised.
using System;
using System.Collections.Generic;

namespace Plugin.FirebasePushNotification
{
    public sealed class CrossFirebasePushNotification
    {
        public static CrossFirebasePushNotification Current { get; } = new();

        public event EventHandler OnTokenRefresh;

        public event EventHandler OnNotificationReceived;

        public event EventHandler<PushNotificationOpenedEventArgs> OnNotificationOpened;
    }

    public static class FirebasePushNotificationManager
    {
        /// <summary>No push notification reaches this machine, so no intent carries one to open.</summary>
        public static void ProcessIntent(Android.App.Activity activity, Android.Content.Intent intent, bool enabled) { }
    }

    public class PushNotificationOpenedEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; init; }
    }
}
