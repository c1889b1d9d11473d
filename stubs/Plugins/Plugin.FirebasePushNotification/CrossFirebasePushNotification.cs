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

    public class PushNotificationOpenedEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; init; }
    }
}
