using System.Collections.Generic;
using Android.Content;
using Com.Appsflyer;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.AppsFlyer
{
    /// <summary>
    /// Android implementation of <see cref="IAppsFlyerTracker"/>
    /// </summary>
    public class AppsFlyerTracker : IAppsFlyerTracker
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AppsFlyerTracker()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Track an Apps Flyer event in the application
        /// </summary>
        /// <param name="eventType">The type of event.</param>
        /// <param name="eventParams">Params to be linked with the event (can be null)</param>
        public void TrackEvent(AppsFlyerEvent eventType, Dictionary<AppsFlyerEventParam, object> eventParams)
        {
            TrackEvent(eventType.Translate(), eventParams);
        }

        /// <summary>
        /// Track a custom Apps Flyer event in the application
        /// </summary>
        /// <param name="eventName">The sort of event </param>
        /// <param name="eventParams">Params to be linked with the event</param>
        public void TrackEvent(string eventName, Dictionary<AppsFlyerEventParam, object> eventParams)
        {
            Dictionary<string, Java.Lang.Object> partialValues = new Dictionary<string, Java.Lang.Object>();

            if (eventParams != null)
            {
                foreach (var param in eventParams)
                {
                    // A null parameter value throws NullReferenceException here.
                    string strValue = param.Value.ToString();

                    double dValue = 0;

                    // Anything whose text parses as a number is sent as a double, including
                    // numeric strings; "12.5" becomes 12.5. Parsing follows the current culture.
                    if (double.TryParse(strValue, out dValue))
                    {
                        partialValues.Add(param.Key.Translate(), dValue);
                    }
                    else if (param.Value is bool)
                    {
                        partialValues.Add(param.Key.Translate(), (bool)param.Value);
                    }
                    else
                    {
                        partialValues.Add(param.Key.Translate(), strValue);
                    }
                }
            }

            // Needs a current activity; the parameter map may be empty but is never null.
            AppsFlyerLib.Instance.LogEvent(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, eventName, partialValues);
        }
        /// <summary>
        /// Set Appsflyer Stop Tracking param
        /// </summary>
        /// <param name="optOut">True if optout</param>
        public void SetOptOut(bool optOut)
        {
            // True stops all SDK tracking and false resumes it.
            AppsFlyerLib.Instance.Stop(optOut, Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
        }
        #endregion
    }
}
