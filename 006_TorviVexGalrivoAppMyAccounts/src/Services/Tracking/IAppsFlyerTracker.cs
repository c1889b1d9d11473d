using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking
{
    /// <summary>
    /// Standard events sent to AppsFlyer through the typed TrackEvent overload.
    /// </summary>
    public enum AppsFlyerEvent
    {
        InitiatedCheckout,
        Purchase,
        Login,
        CompleteRegistration
    }

    /// <summary>
    /// Keys allowed in the parameter dictionary of either TrackEvent overload.
    /// </summary>
    public enum AppsFlyerEventParam
    {
        Price,
        Revenue,
        ContentType
    }

    /// <summary>
    /// Apps Flyer Tracker interface
    /// </summary>
    public interface IAppsFlyerTracker
    {
        /// <summary>
        /// The track event.
        /// </summary>
        /// <param name="eventType">The event type.</param>
        /// <param name="eventParams">The event params.</param>
        void TrackEvent(AppsFlyerEvent eventType, Dictionary<AppsFlyerEventParam, object> eventParams);

        /// <summary>
        /// The track event.
        /// </summary>
        /// <param name="eventName">Client defined event name</param>
        /// <param name="eventParams">The event params.</param>
        void TrackEvent(string eventName, Dictionary<AppsFlyerEventParam, object> eventParams = null);

        /// <summary>
        /// Set Apps Flyer to opt out or not.
        /// Used for GDPR.
        /// </summary>
        /// <param name="optOut">The value to set.</param>
        public void SetOptOut(bool optOut);
    }
}
