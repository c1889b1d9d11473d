/*
 * Turns the app's AppsFlyer event and parameter enums into the SDK's string names by reverse
 * lookup in two string-keyed tables. AppsFlyerTracker uses these names for event names and
 * parameter keys. Each enum value can match at most one entry.
 */
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.AppsFlyer
{
    public static class AppsFlyerMapper
    {
        private static Dictionary<string, AppsFlyerEvent> EventNameTranslator
            = new()
            {
                { "af_initiated_checkout", AppsFlyerEvent.InitiatedCheckout },
                { "af_purchase", AppsFlyerEvent.Purchase },
                { "af_login", AppsFlyerEvent.Login },
                { "af_complete_registration", AppsFlyerEvent.CompleteRegistration },
            };

        private static Dictionary<string, AppsFlyerEventParam> EventParamTranslator
            = new()
            {
                { "af_price", AppsFlyerEventParam.Price },
                { "af_revenue", AppsFlyerEventParam.Revenue },
                { "af_content_type", AppsFlyerEventParam.ContentType },
            };

        /// <summary>
        /// This is a linear scan by value. An event with no entry gives a default pair, so the
        /// result is null.
        /// </summary>
        public static string Translate(this AppsFlyerEvent myValue) => EventNameTranslator.FirstOrDefault(x => x.Value == myValue).Key;

        /// <summary>
        /// A parameter with no entry also gives null. AppsFlyerTracker's Dictionary.Add rejects a
        /// null key with ArgumentNullException.
        /// </summary>
        public static string Translate(this AppsFlyerEventParam myValue) => EventParamTranslator.FirstOrDefault(x => x.Value == myValue).Key;
    }
}
