/*
 * Receives Firebase Cloud Messaging events on Android. On a new token, it stores the token in
 * preferences, passes it to AppsFlyer, and reinitialises the strong-authentication library when a
 * device nickname exists. On a message that carries a transaction id, it posts a native
 * notification and a local notification. Tapping the native notification reopens MainActivity with
 * the account and transaction ids. It then checks on the main thread whether a transaction is
 * pending and, if so, shows a confirmation popup that leads to the transaction details page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Droid.Services.Dependency;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using Com.Appsflyer;
using BravaVia.Mobile3ds;
using Firebase.Messaging;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Plugin.LocalNotification;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Firebase
{
    [Service(Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseMsgingService : FirebaseMessagingService
    {
        // Because the override is async void, the work after each await runs after the method has
        // returned to Firebase, and base.OnNewToken runs only once that work has finished.
        public override async void OnNewToken(string token)
        {
            string tokenKey = "firebase-token";
            if (Preferences.ContainsKey(tokenKey))
            {
                Preferences.Remove(tokenKey);
            }

            Preferences.Set(tokenKey, token);
            // Stores the flag as the string "true", next to the token saved under
            // "firebase-token".
            Preferences.Set("send-new-token", "true");
            AppsFlyerLib.Instance.UpdateServerUninstallToken(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, token);

            // The credentials service comes from the running MAUI app's service provider, so a
            // live app handler is needed here.
            var credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            string deviceNickname = credentialsService.DeviceNickname;

            // Without a stored nickname, the library is not initialised and no risk evaluation is
            // run; only the preferences and AppsFlyer are updated.
            if (!string.IsNullOrEmpty(deviceNickname))
            {
                // The token is fetched again from FirebaseMessaging rather than taken from the
                // parameter, and that fetched value is what InitSALib receives.
                Java.Lang.String newToken = await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>();
                AuthenticationHandler.InitSALib(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, newToken.ToString(), deviceNickname);
                await StrongAuthHelper.RiskEvalAsync();
            }

            base.OnNewToken(token);
        }

        public override async void OnMessageReceived(RemoteMessage message)
        {
            // Messages carrying the af-uinstall-tracking key are ignored, as are messages without
            // sa_transaction_id, so only transaction pushes produce notifications.
            if (!message.Data.ContainsKey("af-uinstall-tracking") && message.Data.ContainsKey("sa_transaction_id"))
                await CreateTransactionNotification(message);
        }

        // Any exception in building or showing the notifications is sent to App Center Crashes and
        // the analytics log rather than thrown. The popup lambda below has its own try, because
        // BeginInvokeOnMainThread does not await it and this outer catch would never see its
        // errors.
        public async Task CreateTransactionNotification(RemoteMessage messageBody)
        {
            try
            {
                // we presume the following keys are filled because the notif msg is generated in the backend 

                string accountId;
                // TryGetValue leaves the string null when the key is absent, and a null extra is
                // then put on the intent unchanged.
                messageBody.Data.TryGetValue("account_id", out accountId);
                string saTransactionId;
                messageBody.Data.TryGetValue("sa_transaction_id", out saTransactionId);
                string accountType;
                messageBody.Data.TryGetValue("account_type", out accountType);

                Intent intent = new Intent(this, typeof(MesComptes.MainActivity));
                // ClearTop removes any activities above an existing MainActivity in the task, so
                // the tap returns to that instance instead of stacking a new one on top.
                intent.AddFlags(ActivityFlags.ClearTop);

                intent.PutExtra("account_id", accountId);
                intent.PutExtra("account_type", accountType);
                intent.PutExtra("sa_transaction_id", saTransactionId);

                // UpdateCurrent replaces the extras of an existing pending intent with request
                // code 0, so the tap always carries the latest ids. The explicit Immutable flag is
                // required for pending intents on recent Android versions.
                PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable);
                NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
                // Creating a channel that already exists does not duplicate it, so this can run
                // for every message.
                NotificationChannel notificationChannel = new NotificationChannel("default_notification_fa", "General", NotificationImportance.Default);
                notificationManager.CreateNotificationChannel(notificationChannel);

                // Title and body come from the notification payload of the message. A data-only
                // message has no such payload, and the resulting exception ends in the catch
                // below.
                Notification notification = new Notification.Builder(this, "default_notification_fa")
                    .SetSmallIcon(MesComptes.Resource.Drawable.galrivo_notif_24)
                    .SetContentTitle(messageBody.GetNotification().Title)
                    .SetContentText(messageBody.GetNotification().Body)
                    .SetAutoCancel(true)
                    .SetContentIntent(pendingIntent)
                    .Build();
                // The fixed id 1 means each new transaction notification replaces the previous one
                // instead of adding another.
                notificationManager.Notify(1, notification);

                // The local notification also uses a fixed id, 1000, so it likewise replaces its
                // predecessor.
                NotificationRequest request = new NotificationRequest()
                {
                    NotificationId = 1000,
                    Title = messageBody.GetNotification().Title,
                    Description = messageBody.GetNotification().Body,
                    BadgeNumber = 42,
                    Image = new NotificationImage()
                    {
                        FilePath = "picto_wht_logo.png"
                    }
                };

                await LocalNotificationCenter.Current.Show(request);

                // The awaited Task.Run completes as soon as the lambda is queued on the main
                // thread; it does not wait for the pending-transaction check or the popup.
                await Task.Run(() =>
                {
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                        var caService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>();
                        // The popup is shown only when the strong-auth handler currently holds a
                        // transaction with an id.
                        bool transactionPending = await caService.IsTransactionPending();
                        if (transactionPending)
                        {
                            // Open a popup which notifies the user that has a pending operation which requires launch of the strong auth mechanism
                            var tService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
                            var translationDictionary = await tService.GetPageTranslationsDictionaryAsync("PendingOperationPopup");
                            var mdPage = Microsoft.Maui.Controls.Application.Current.MainPage;

                            NativePages nativePage = new NativePages();
                            // Heading, info text and button label come from the
                            // "PendingOperationPopup" translation page, and the button label is
                            // upper-cased.
                            await nativePage.ConfirmDialogPopup(mdPage.Navigation, new VMConfirmDialog(
                                translationDictionary["PendingOperationPopup_Label_Heading"],
                                translationDictionary["PendingOperationPopup_Label_Info"],
                                translationDictionary["PendingOperationPopup_Button_Details"].ToUpper(),
                                "",
                                new Command(
                                    async () =>
                                    {
                                        // The details page receives three empty strings and false,
                                        // and it is pushed on the navigation of whichever page was
                                        // MainPage when the popup opened.
                                        await mdPage.Navigation.PushAsync(new StrongAuthTransactionDetails("", "", "", false));
                                    }), "", 260, 16, "8a000000", ""));
                        }
                        }
                        catch (Exception ex)
                        {
                            Crashes.TrackError(ex);
                            AnalyticsOperations.Log(ex, GetType().FullName);
                        }
                    });
                });
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                AnalyticsOperations.Log(ex, GetType().FullName);
            }
        }
    }
}
