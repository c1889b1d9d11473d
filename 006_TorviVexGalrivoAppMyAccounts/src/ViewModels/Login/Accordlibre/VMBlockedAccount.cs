/*
 * View model for a page shown when an account is blocked. Building it sets the session's
 * ForceLogin flag and records an analytics event and a page tag; the tag varies with where the
 * user came from and how they sign in. Each time the page appears, it clears the navigation stack
 * and reloads the page's translations. The unlock command records two more events, then pushes the
 * Home page built from the app-availability check.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre
{
    public class VMBlockedAccount : PageViewModel
    {
        #region Private Members
        /// <summary>
        /// Decides the "iad" or "email" tag prefix and the "FromAccordlibre" TRUE/FALSE value sent
        /// with each analytics event.
        /// </summary>
        private bool mfromAccordlibre;
        private AuthenticationType mAuthenticationType;
        private string mPageTagArgs;

        private Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        #endregion

        #region Commands
        public ICommand UnlockAccountCommand { get; set; }
        #endregion
        /// <summary>
        /// How the user signs in: the fingerprint plugin's authentication type cast to int, where
        /// none (0) means the access code.
        /// </summary>
        public enum AuthenticationType
        {
            AccessCode = 0,
            TouchId = 1,
            FaceId = 2,
        }

        public VMBlockedAccount(Microsoft.Maui.Controls.INavigation navigation,
            Microsoft.Maui.Controls.Page page,
            bool fromAccordlibre,
            AuthenticationType authenticationType,
            TitleBarDTO titleBarInfo = null) : base(navigation, page, titleBarInfo)
        {
            mfromAccordlibre = fromAccordlibre;
            mAuthenticationType = authenticationType;
            // Set once when the view model is built, before the page has appeared or any command
            // has run.
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().ForceLogin = true;

            // SetTags reads mfromAccordlibre and mAuthenticationType, so it must run after both
            // are assigned above.
            SetTags();
            SetEventHandlers();
            SetCommands();
        }

        private void SetTags()
        {
            var authTypeString = string.Empty;
            // Example: TouchId with mfromAccordlibre true gives "iad-touch-id", and with false
            // gives "email-touch-id". An enum value not listed here leaves the tag argument empty.
            switch (mAuthenticationType)
            {
                case AuthenticationType.AccessCode:
                    authTypeString = mfromAccordlibre ? "iad" : "email";
                    break;
                case AuthenticationType.TouchId:
                    authTypeString = mfromAccordlibre ? "iad-touch-id" : "email-touch-id";
                    break;
                case AuthenticationType.FaceId:
                    authTypeString = mfromAccordlibre ? "iad-face-id" : "email-face-id";
                    break;
            }
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "FromAccordlibre", mfromAccordlibre ? "TRUE" : "FALSE" }});
            SetPageTagging(ATInternetTags.CONNEXION_LOGIN_BLOCKED, authTypeString);
        }

        private void SetCommands()
        {
            UnlockAccountCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteUnlockAccountAsync());
        }

        private void SetEventHandlers()
        {
            // Runs on every Appearing event, not only the first, so returning to this page clears
            // the stack and fetches translations again.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task ExecuteUnlockAccountAsync()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "debloquer-le-compte" }, { "FromAccordlibre", mfromAccordlibre ? "TRUE" : "FALSE" } });
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CONNEXION_LOGIN_BLOCKED_EVENT, GestureAction.Navigate, mPageTagArgs);
            // Awaits IsAppDisabledAsync and passes its Value to the Home page constructor. Both
            // analytics events are sent before this navigation starts.
            await Navigation.PushAsync(new Views.Home.Home((await AppAvailability.IsAppDisabledAsync()).Value));
        }

        private async Task OnAppearingAsync()
        {
            // Clears the stack first and loads translations only afterwards, so the translated
            // text arrives once the page is the only entry left.
            XamarinOperations.ClearStack(Navigation);
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LoginAccordlibreBlockedAccount");
        }
    }
}
