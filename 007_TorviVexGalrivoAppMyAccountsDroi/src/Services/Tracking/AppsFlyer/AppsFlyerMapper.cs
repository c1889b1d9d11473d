/*
 * Maps AppsFlyerEvent and AppsFlyerEventParam values to AppsFlyer event and parameter names such
 * as "af_purchase" and "af_revenue". Two dictionaries are filled once in the static constructor.
 * Both Translate extensions search these dictionaries by value, so an enum value with no entry
 * translates to null.
 */
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking.AppsFlyer
{
    /// <summary>
    /// Utility class to map between AppsFlyer values and custom ones.
    /// </summary>
    public static class AppsFlyerMapper
    {
        #region Private properties

        /// <summary>
        /// Keyed by the AppsFlyer string, so lookups by enum value scan the entries instead of
        /// using the key.
        /// </summary>
        private static Dictionary<string, AppsFlyerEvent> EventNameTranslator;
        private static Dictionary<string, AppsFlyerEventParam> EventParamTranslator;

        #endregion

        #region Constructor

        static AppsFlyerMapper()
        {
            // Only four events have entries; any other AppsFlyerEvent translates to null.
            EventNameTranslator = new Dictionary<string, AppsFlyerEvent>
            {
                { "af_initiated_checkout", AppsFlyerEvent.InitiatedCheckout },
                { "af_purchase", AppsFlyerEvent.Purchase },
                { "af_login", AppsFlyerEvent.Login },
                { "af_complete_registration", AppsFlyerEvent.CompleteRegistration }
            };

            EventParamTranslator = new Dictionary<string, AppsFlyerEventParam>
            {
                {"af_price",  AppsFlyerEventParam.Price},
                { "af_revenue", AppsFlyerEventParam.Revenue },
                { "af_content_type", AppsFlyerEventParam.ContentType },
            };
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the common value from specific one.
        /// </summary>
        public static string Translate(this AppsFlyerEvent myValue)
        {
            // When nothing matches, FirstOrDefault returns a default KeyValuePair whose Key is
            // null. For example, AppsFlyerEvent.Login gives "af_login".
            return EventNameTranslator.FirstOrDefault(x => x.Value == myValue).Key;
        }

        /// <summary>
        /// Gets the common value from specific one.
        /// </summary>
        public static string Translate(this AppsFlyerEventParam myValue)
        {
            // Only Price, Revenue and ContentType map to names; any other parameter gives null.
            return EventParamTranslator.FirstOrDefault(x => x.Value == myValue).Key;
        }

        #endregion
    }
}
