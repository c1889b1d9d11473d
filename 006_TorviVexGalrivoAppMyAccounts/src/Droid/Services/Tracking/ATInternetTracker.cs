/*
 * Sends screen views, orders and gestures to a named tracker of an Android analytics SDK.
 * InitTracker must run first to register that tracker with its domains, site id and secure flag.
 * Every later send fetches the tracker again by name through GetConfiguredTracker, which also sets
 * or clears the identified visitor from the current session user. Each tag goes through
 * ATInternetTags.SetClientType and then string.Format with the caller's arguments. Screens may
 * gain screen-scope custom variables before they are sent. Gestures are dispatched at once.
 */
using Android.Content;
using Android.Views;
using Com.Calberel.Tracker;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Handlers;
using Android.App;
using Android.Graphics;


namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Tracking
{
    public class ATInternetTracker : IATInternetTracker
    {
        IConfigurationService mConfigService;
        ISessionService mSessionService;

        public ATInternetTracker()
        {
            // The services are resolved from the MAUI container here, so App.CurrentApp and its
            // Handler must exist when this tracker is built.
            mConfigService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        }

        public void InitTracker()
        {
            var configuration = new Dictionary<string, Java.Lang.Object>()
            {
                { "log", ATInternetTags.GetSubDomain() },
                { "logSSL", ATInternetTags.GetSecuredSubDomain() },
                { "site", ATInternetTags.GetSiteId() },
                { "secure", ATInternetTags.SECURE },
                { "persistIdentifiedVisitor", false }
            };

            // This registers the tracker under TRACKER_NAME with this configuration. Later
            // GetTracker calls with only the name return it.
            ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME, configuration);
            var environnement = mConfigService.Configuration.Environment;
        }

        public void SendViewTag(string tag, params object[] args)
        {
            var screen = GetScreenWithTag(tag, args);
            // An empty or null tag yields no screen, and nothing is sent.
            screen?.SendView();
        }

        public void SendViewTagWithCustomVars(string tag, Dictionary<int, object> customVars, params object[] tagArgs)
        {
            var screen = GetScreenWithCustomVars(tag, customVars, tagArgs);
            screen?.SendView();
        }

        public void SendViewTagWithOrderId(string tag, Dictionary<int, object> customVars, string orderId, double orderValue, params object[] tagArgs)
        {
            // Nothing is sent unless the tag is non-empty and orderId is non-null.
            if (!string.IsNullOrEmpty(tag) && orderId != null)
            {
                var screen = GetScreenWithCustomVars(tag, customVars, tagArgs);
                // The order is attached before SendView so that it goes out with the same screen
                // hit.
                screen?.Order(orderId, orderValue);
                screen?.SendView();
            }
        }

        private Screen GetScreenWithTag(string tag, params object[] tagArgs)
        {
            if (!string.IsNullOrEmpty(tag))
            {
                // The text returned by SetClientType is used as the format string. If it returns
                // "home::{0}" and the args are {"offers"}, the tag becomes "home::offers". A
                // placeholder without a matching argument throws FormatException.
                tag = string.Format(ATInternetTags.SetClientType(tag, mSessionService), tagArgs);

                var environnement = mConfigService.Configuration.Environment;
                return GetConfiguredTracker()
                    .Screens()
                    .Add(tag)
                    .SetLevel2(ATInternetTags.GetLevel2());
            }
            return null;
        }

        private Screen GetScreenWithCustomVars(string tag, Dictionary<int, object> customVars, params object[] tagArgs)
        {
            if (!string.IsNullOrEmpty(tag))
            {
                var screen = GetScreenWithTag(tag, tagArgs);
                if (customVars != null)
                {
                    foreach (var customVar in customVars)
                    {
                        // Null values are sent as empty strings. For example, {1: null, 2: 42}
                        // adds "" at index 1 and "42" at index 2.
                        screen.CustomVars()
                            .Add(customVar.Key, (customVar.Value ?? "").ToString(), Com.Calberel.Tracker.CustomVar.CustomVarType.Screen);
                    }
                }
                return screen;
            }
            return null;
        }

        public void SendEventTag(string tag, GestureAction action, params object[] args)
        {
            // Unlike the screen path, this path does not check for an empty tag before formatting.
            tag = string.Format(ATInternetTags.SetClientType(tag, mSessionService), args);

            var environnement = mConfigService.Configuration.Environment;
            var tracker = GetConfiguredTracker();
            // The app's action is mapped to the SDK's type through ATInternetGestureMapper.
            // Dispatch then sends the gesture right away.
            tracker.Gestures()
                .Add(tag)
                .SetLevel2(ATInternetTags.GetLevel2())
                .SetAction(action.Translate());
            tracker.Dispatch();
        }

        private Tracker GetConfiguredTracker()
        {
            var tracker = ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME);
            var currentUser = mSessionService.CurrentUser;
            if (currentUser != null && currentUser.Id != null && !currentUser.Id.Contains("@"))
            {
                var customerId = System.Convert.ToInt32(currentUser.Id);
                tracker.IdentifiedVisitor().Set(customerId, ATInternetTags.VISITOR_CATEGORY);
            }
            else
            {
                // Clearing the identity here keeps a previous user's id out of hits sent while no
                // customer id is available.
                tracker.IdentifiedVisitor().Unset();
            }

            return tracker;
        }

        private void StartDebugger()
        {
            // The debugger overlay is attached only in the DEV environment.
            if (mConfigService.Configuration.Environment == Model.Common.Environment.DEV)
            {
                Debugger.Create(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, GetConfiguredTracker());
            }
        }

        private void StopDebbuger()
        {
            if (mConfigService.Configuration.Environment == Model.Common.Environment.DEV)
            {
                Debugger.Remove();
            }
        }

        public void SetOptOut(bool optOut)
        {
            // This goes through the static Tracker API rather than the named tracker instance.
            Tracker.DoNotTrack(optOut);
        }

        public string GetUserId()
        {
            // This returns the SDK's synchronous user id for the named tracker.
            return ATInternet.Instance.GetTracker(ATInternetTags.TRACKER_NAME).UserIdSync;
        }
    }
}
