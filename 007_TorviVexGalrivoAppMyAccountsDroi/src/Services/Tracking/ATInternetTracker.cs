/*
 * Sends screen views and gesture events to the AT Internet tracker named by
 * ATInternetTags.TRACKER_NAME. InitTracker obtains that tracker with its subdomain, site and
 * secure settings. Every later send fetches the tracker again through GetConfiguredTracker, which
 * first sets or unsets the identified visitor from the session's current user. A screen tag is the
 * client-typed tag formatted with the caller's arguments and given level 2, and it can also carry
 * screen-scoped custom variables and an order before SendView. The configuration and session
 * services come from the Xamarin.Forms DependencyService when the tracker is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Com.Calberel.Tracker;
using Com.Calberel.Tracker.Gesture;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using Xamarin.Forms;
using Android.Content;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking
{
    /// <summary>
    /// Android implementation of <see cref="IATInternetTracker"/>
    /// </summary>
    public class ATInternetTracker : IATInternetTracker
    {
        #region Private properties

        IConfigurationService mConfigService;
        ISessionService mSessionService;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ATInternetTracker()
        {
            mConfigService = DependencyService.Get<IConfigurationService>();
            mSessionService = DependencyService.Get<ISessionService>();
        }
        #endregion

        #region Tracker methods

        public void InitTracker()
        {
            // persistIdentifiedVisitor is false, so the visitor is not kept by the SDK between
            // hits, and GetConfiguredTracker sets or clears it on every send instead.
            Dictionary<string, Java.Lang.Object> dicConfig = new Dictionary<string, Java.Lang.Object>
            {
                { "log" , ATInternetTags.GetSubDomain() },
                { "logSSL" , ATInternetTags.GetSecuredSubDomain() },
                { "site" , ATInternetTags.GetSiteId() },
                { "secure", ATInternetTags.SECURE },
                { "persistIdentifiedVisitor", false }

            };

            var tracker = Com.Calberel.Tracker.ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME, dicConfig);
            var env = mConfigService.Configuration.Environment;
        }

        /// <summary>
        /// A null or empty tag makes GetScreenWithTag return null, so nothing is sent.
        /// </summary>
        public void SendViewTag(string tag, params object[] args)
        {
            Screen screen = GetScreenWithTag(tag, args);

            if (screen != null)
                screen.SendView();
        }

        public void SendViewTagWithCustomVars(string tag, Dictionary<int, object> customVars, params object[] tagArgs)
        {
            Screen screen = GetScreenWithCustomVars(tag, customVars, tagArgs);

            if (screen != null)
                screen.SendView();
        }

        /// <summary>
        /// Nothing is sent without both a tag and an order id. The order is attached to the screen
        /// before SendView so that it goes out with that view.
        /// </summary>
        public void SendViewTagWithOrderId(string tag, Dictionary<int, object> customVars, string orderId, double orderValue, params object[] tagArgs)
        {
            if (!string.IsNullOrEmpty(tag) && orderId != null)
            {
                Screen screen = GetScreenWithCustomVars(tag, customVars, tagArgs);
                if (screen != null)
                {
                    screen.Order(orderId, orderValue);
                    screen.SendView();
                }
            }
        }

        private Screen GetScreenWithTag(string tag, params object[] tagArgs)
        {
            if (!string.IsNullOrEmpty(tag))
            {

                // The tag is first adjusted by SetClientType and then used as a format string. For
                // example, "home_{0}" with tagArgs {"faq"} gives "home_faq"; a placeholder index
                // with no matching argument makes string.Format throw FormatException.
                tag = string.Format(ATInternetTags.SetClientType(tag, mSessionService), tagArgs);
                var Env = mConfigService.Configuration.Environment;

                return GetConfiguredTracker().Screens().Add(tag).SetLevel2(ATInternetTags.GetLevel2());
            }
            return null;

        }

        private Screen GetScreenWithCustomVars(string tag, Dictionary<int, object> customVars, params object[] tagArgs)
        {
            if (!string.IsNullOrEmpty(tag))
            {
                Screen screen = GetScreenWithTag(tag, tagArgs);

                if (customVars != null)
                {
                    foreach (var var in customVars)
                    {
                        // Keys are the custom variable indices. A null value is sent as an empty
                        // string, and every variable is scoped to the screen.
                        screen.CustomVars().Add(var.Key, (var.Value ?? "").ToString(), CustomVar.CustomVarType.Screen);
                    }
                }

                return screen;
            }

            return null;
        }

        public void SendEventTag(string tag, GestureAction action, params object[] args)
        {
            tag = string.Format(ATInternetTags.SetClientType(tag, mSessionService), args);

            var Env = mConfigService.Configuration.Environment;

            var tagManager = GetConfiguredTracker();
            // The common GestureAction is mapped back to the SDK's action by
            // ATInternetGestureMapper. Dispatch then sends the gesture built here.
            tagManager.Gestures().Add(tag).SetLevel2(ATInternetTags.GetLevel2()).SetAction(action.Translate());
            tagManager.Dispatch();
        }

        Tracker GetConfiguredTracker()
        {
            var tagManager = Com.Calberel.Tracker.ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME);
            User user = mSessionService.CurrentUser;
            // A null user, a null id, or an id containing "@" clears the identified visitor, so
            // the hit is anonymous. Otherwise the id is parsed as a number, so "12345" becomes
            // visitor 12345L.
            if (user != null && user.Id != null && !user.Id.Contains("@"))
            {
                int userId = Convert.ToInt32(user.Id);
                tagManager.IdentifiedVisitor().Set((long)userId, ATInternetTags.VISITOR_CATEGORY);
            }
            else
            {
                tagManager.IdentifiedVisitor().Unset();
            }

            return tagManager;
        }

        void StartDebugger()
        {
            // The SDK debugger is only created in the Qualif environment.
            if (mConfigService.Configuration.Environment == Model.Common.Environment.Qualif)
            {
                Com.Calberel.Tracker.Debugger.Create(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, GetConfiguredTracker());
            }
        }

        void StopDebbuger()
        {
            if (mConfigService.Configuration.Environment == Model.Common.Environment.Qualif)
                Debugger.Remove();
        }

        public void SetOptOut(bool optOut)
        {
            Com.Calberel.Tracker.Tracker.DoNotTrack(optOut);
        }

        public string GetUserId()
        {
            var tag = Com.Calberel.Tracker.ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME);
            // Reads the user id straight from the named tracker, bypassing GetConfiguredTracker,
            // so the identified visitor is left unchanged.
            return tag.UserIdSync;
        }
        #endregion
    }

}
