/*
 * Logs AppsFlyer events against the current activity. Event enums are converted to names through
 * AppsFlyerMapper, and parameter values are converted into Java number, boolean or string objects.
 * SetOptOut stops or resumes the SDK.
 */
using Com.Appsflyer;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.AppsFlyer
{
    public class AppsFlyerTracker : IAppsFlyerTracker
    {
        public AppsFlyerTracker()
        {

        }

        public void TrackEvent(AppsFlyerEvent eventType, Dictionary<AppsFlyerEventParam, object> eventParams)
        {
            TrackEvent(eventType.Translate(), eventParams);
        }

        public void TrackEvent(string eventName, Dictionary<AppsFlyerEventParam, object> eventParams)
        {
            var myParams = new Dictionary<string, Java.Lang.Object>();

            if (eventParams != null)
            {
                foreach (KeyValuePair<AppsFlyerEventParam, object> item in eventParams)
                {
                    var strValue = item.Value.ToString();

                    // The order of the checks matters. Any value whose text parses as a double,
                    // such as 19.99 or the string "42", is sent as a number. TryParse uses the
                    // current culture, so "19,99" parses under a comma-decimal culture. A bool's
                    // "True" does not parse, so it reaches the bool branch. Everything else is
                    // sent as text.
                    if (Double.TryParse(strValue, out double dblValue))
                    {
                        myParams.Add(item.Key.Translate(), dblValue);
                    }
                    else if (item.Value is bool)
                    {
                        myParams.Add(item.Key.Translate(), (bool)item.Value);
                    }
                    else
                    {
                        myParams.Add(item.Key.Translate(), strValue);
                    }
                }
            }

            // A null eventParams still logs the event, with an empty parameter map.
            AppsFlyerLib.Instance.LogEvent(Platform.CurrentActivity, eventName, myParams);
        }

        public void SetOptOut(bool optOut)
        {
            // Passing true stops the SDK from tracking, and false resumes it.
            AppsFlyerLib.Instance.Stop(optOut, Platform.CurrentActivity);
        }
    }
}
