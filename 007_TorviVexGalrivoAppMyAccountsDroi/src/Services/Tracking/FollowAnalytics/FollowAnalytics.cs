/*
 * Forwards errors, events, the user id, user attributes and the analytics opt-in flag to the
 * static FollowAnalytics SDK. The session service is resolved once at construction from the MAUI
 * service provider. SetUser takes the current user from it, sets the SDK user id to the subscriber
 * key, and records whether the app's notifications are enabled as a boolean user attribute.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Extensions.DependencyInjection;
using FA = FollowAnalyticsSDK.FollowAnalytics;
using Android.App;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using AndroidX.Core.App;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.FollowAnalytics
{
    /// <summary>
    /// Android implementation of <see cref="IFollowAnalytics"/>
    /// </summary>
    public class FollowAnalytics : IFollowAnalytics
    {
        #region Private properties

        private ISessionService mSessionService;
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FollowAnalytics()
        {
            // App.CurrentApp, its handler and its MauiContext are all dereferenced here, so they
            // must exist when this service is constructed.
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        }
        #endregion

        #region Public Methods

        public void LogError(string eventName, string details)
        {
            FA.LogError(eventName, details);
        }

        public void LogEvent(string eventName, string details)
        {
            FA.LogEvent(eventName, details);
        }

        public void SetUser()
        {
            User user = mSessionService.CurrentUser;
            // Without a user or a subscriber key, neither the user id nor the notification
            // attribute is updated.
            if (user == null || user.SubscriberKey == null)
                return;
            // The user id is only set again when the SDK holds a different id.
            if (FA.GetUserId() != user.SubscriberKey)
                FA.SetUserId(user.SubscriberKey);

            NotificationManagerCompat notificationManager = NotificationManagerCompat.From(Android.App.Application.Context);
            // Recomputed on every SetUser call, so the attribute follows the user turning
            // notifications on or off in system settings.
            FA.UserAttributes.SetBoolean("NotificationAutorise", notificationManager.AreNotificationsEnabled());
        }

        public void SetNumberAttribute(string key, int? val)
        {
            FA.UserAttributes.SetNumber(key, val);
        }

        public void SetOptIn(bool optIn)
        {
            FA.SetOptInAnalytics(optIn);
        }
        #endregion
    }
}
