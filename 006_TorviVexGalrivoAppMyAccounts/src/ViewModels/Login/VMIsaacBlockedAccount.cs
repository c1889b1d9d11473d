/*
 * A view model for the blocked-account screen. The constructor stores the identifier, the
 * authentication type and the page the user came from, and sets the session's ForceLogin flag.
 * Whether the identifier contains "@" decides whether it is treated as an email or as an access
 * code. That choice picks the bottom message, part of the analytics parameter and the unlock
 * destination: the forgot-password flow or the first step of the access-code flow. Page tags
 * depend on the origin page, and the unlock command is guarded by IsBusy against repeated taps.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email.ForgotPassword;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Utilities;


namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login
{
    public class VMIsaacBlockedAccount : PageViewModel
    {
        private string mIdentifier;
        /// <summary>
        /// Only 0, 1 and 2 are mapped to analytics parameters; any other value leaves the parameter
        /// empty.
        /// </summary>
        private int mAuthenticationType;
        private string mArrivingFromPage;
        private INavigation mNavigation;
        private Dictionary<string, string> mTranslations;
        private string mBottomMessage;

        public VMIsaacBlockedAccount(INavigation navigation, Microsoft.Maui.Controls.Page page, string identifier, int authenticationType,
            string arrivingFromPage, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // Must be non-null, because every branch below calls Contains on it.
            mIdentifier = identifier;
            mNavigation = navigation;
            mAuthenticationType = authenticationType;
            mArrivingFromPage = arrivingFromPage;
            //Force login to reenable auth methods and reset authentication status
            ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ISessionService>().ForceLogin = true;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            UnlockAccountCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteUnlockAccountAsync());
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private void SetTags()
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
            // A "login" origin is tagged with a parameter built from the type and identifier, the
            // two onboarding origins with the fixed "ko-bloque", and any other origin gets only
            // the App Center event.
            if (mArrivingFromPage == "login")
            {
                string parameter = "";
                switch (mAuthenticationType)
                {
                    case 0:
                        parameter = mIdentifier.Contains("@") ? "email" : "iad";
                        break;
                    case 1:
                        parameter = mIdentifier.Contains("@") ? "email-touch-id" : "iad-touch-id";
                        break;
                    case 2:
                        parameter = mIdentifier.Contains("@") ? "email-face-id" : "iad-face-id";
                        break;
                }
                SetPageTagging(ATInternetTags.CONNEXION_LOGIN_BLOCKED, new string[]
                {
                    parameter
                });
            }
            else if (mArrivingFromPage == "Onboarding3x4xIADLogin")
            {
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_LOGIN_3X4X, new string[]
                {
                    "ko-bloque"
                });
            } 
            else if (mArrivingFromPage == "Onboarding3x4xEmailLogin")
            {
                SetPageTagging(ATInternetTags.ONBOARDING_EMAIL_LOGIN_3X4X, new string[]
                {
                    "ko-bloque"
                });
            }

        }
        private async Task ExecuteUnlockAccountAsync()
        {
            // While a navigation started by this command is running, further taps are ignored; the
            // flag is cleared after the push completes.
            if (!IsBusy)
            {
                IsBusy = true;
                string parameter = "";
                // Same mapping as in SetTags, recomputed here for the event sent on tap.
                switch (mAuthenticationType)
                {
                    case 0:
                        parameter = mIdentifier.Contains("@") ? "email" : "iad";
                        break;
                    case 1:
                        parameter = mIdentifier.Contains("@") ? "email-touch-id" : "iad-touch-id";
                        break;
                    case 2:
                        parameter = mIdentifier.Contains("@") ? "email-face-id" : "iad-face-id";
                        break;
                }

                ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.CONNEXION_LOGIN_BLOCKED_EVENT,
                    GestureAction.Navigate,
                    new object[]{ parameter });
                // An identifier containing "@" opens the password-recovery page; any other goes to
                // Step1 of the access-code recovery, both receiving the identifier.
                if (mIdentifier.Contains("@"))
                {
                    await Navigation.PushAsync(new ForgotPassword(mIdentifier));
                }
                else
                {
                    await Navigation.PushAsync(new Step1(mIdentifier));
                }
                IsBusy = false;
            }
        }
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ISAACBlockedAccount");
            // The same "@" test picks the email message or the access-code variant of the bottom
            // message.
            BottomMessage = mIdentifier.Contains("@") ? Translations["ISAACBlockedAccount_Label_Message2"] : Translations["ISAACBlockedAccount_Label_Message2_AccessCode"];
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string BottomMessage
        {
            get => mBottomMessage;
            set => SetProperty(ref mBottomMessage, value);
        }

        /// <summary>
        /// Built once in SetCommands and bound by the page to its unlock button.
        /// </summary>
        public ICommand UnlockAccountCommand { get; set; }
    }
}
