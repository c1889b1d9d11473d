/*
 * Two Firebase services handle push. One forwards each refreshed instance-ID token to the
 * FollowAnalytics SDK and to AppsFlyer's uninstall token. The other routes each incoming message.
 * A message with the "af-uinstall-tracking" key is dropped. One with "sa_transaction_id" becomes a
 * local notification that reopens MainActivity with the account and transaction ids as extras.
 * Anything else is passed to the FollowAnalytics SDK. Failures while building the transaction
 * notification go to App Center and the app's analytics log and are not rethrown.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Com.Appsflyer;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Firebase;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Firebase.Iid;
using Firebase.Messaging;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;
using Application = Android.App.Application;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Firebase
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "CustomFirebaseIIDService";

        public override void OnTokenRefresh()
        {
            // The token is read after the refresh event and passed unchanged to both consumers
            // below.
            string refreshedToken = FirebaseInstanceId.Instance.Token;
            SendRegistrationToServer(refreshedToken);
            // AppsFlyer gets the activity that CrossCurrentActivity is tracking at the moment of
            // the refresh.
            AppsFlyerLib.Instance.UpdateServerUninstallToken(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, refreshedToken);
        }

        void SendRegistrationToServer(string token)
        {
            FollowAnalyticsSDK.FollowAnalytics.Android.SetPushToken(token);
        }
    }

    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseMsgingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            // The checks run in this order, so a message that carries both keys is still ignored.
            if (!message.Data.ContainsKey("af-uinstall-tracking"))
            {
                if (message.Data.ContainsKey("sa_transaction_id"))
                {
                    CreateTransactionNotification(message);
                }
                else
                {
                    FollowAnalyticsSDK.FollowAnalytics.Android.ProcessFirebaseMessage(Application.Context, message);
                }
            }
        }



        public void CreateTransactionNotification(RemoteMessage messageBody)
        {
            try
            {
                // When a key is absent, TryGetValue leaves its variable null, and that null is put
                // into the intent as is.
                string accountId; messageBody.Data.TryGetValue("account_id", out accountId);
                string transactionId; messageBody.Data.TryGetValue("sa_transaction_id", out transactionId);
                string accountType; messageBody.Data.TryGetValue("account_type", out accountType);

                var intent = new Intent(this, typeof(MainActivity));
                // ClearTop closes the activities above an existing MainActivity in the task, so
                // tapping returns to that instance instead of stacking another copy.
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra("account_id", accountId);
                intent.PutExtra("account_type", accountType);
                intent.PutExtra("sa_transaction_id", transactionId);
                // With request code 0 and UpdateCurrent, a later notification replaces the extras
                // of this pending intent. OneShot lets it fire only once.
                var pendingIntent = PendingIntent.GetActivity(this, 0 /* Request code */, intent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);
                var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                var notificationBuilder = new NotificationCompat.Builder(this)
          .SetSmallIcon(Resource.Drawable.ic_launcher2_)
          .SetContentTitle(messageBody.GetNotification().Title)
          .SetContentText(messageBody.GetNotification().Body)
          .SetAutoCancel(true)
          .SetContentIntent(pendingIntent);
                // From Android O the builder needs a channel id, so the channel is set only on
                // those versions.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    notificationBuilder.SetChannelId("default_notification_fa");
                }

                // The id is fixed at 1, so each new transaction notification replaces the one
                // already shown.
                notificationManager.Notify(1 /* ID of notification */, notificationBuilder.Build());
            }
            catch (System.Exception ex)
            {
                Crashes.TrackError(ex);
                AnalyticsOperations.Log(ex, GetType().FullName);
                return;
            }

        }
    }
}
