/*
 * A view model for a success or confirmation screen. The page name string passed in decides which
 * texts, title, links, analytics tags and return target it uses. The constructor stores its inputs
 * and sets the visibility of the two links from the page name. It then sends page tags, hooks the
 * page's Appearing event and builds the commands. Texts are loaded on each appearance, using
 * translation keys built from the page name plus a fixed suffix. The return command is either
 * supplied by the caller or navigates by page name, the resend command starts an
 * email-verification flow for the stored email, and the fraud command opens a popup with its own
 * translations.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login
{
    public class VMGenericSuccess : PageViewModel
    {
        /// <summary>
        /// The email given by the user. Copy from previous page
        /// </summary>
        private string mEmail;
        /// <summary>
        /// Compared against fixed literals for tagging, link visibility, return target and title
        /// key, and also used as the translation page and key prefix; a name that matches no
        /// literal falls into the default branches.
        /// </summary>
        private string mPageName;
        private INavigation mNavigation;
        private ICommand mReturnCommand;
        private Dictionary<string, string> mTranslations;
        private string mSuccessDetails;
        private string mSuccessHeading;
        private string mButtonText;
        private bool mIsResendLinkVisible;
        private bool mIsFraudLinkVisible;
        private string mLinkText;
        public string mPageTitle;

        public VMGenericSuccess(INavigation navigation, Microsoft.Maui.Controls.Page page, string email, string pageName,
            string pageTag, ICommand returnCommand, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mEmail = email;
            mNavigation = navigation;
            mPageName = pageName;
            mReturnCommand = returnCommand;
            // Only "OnboardingEmailSent" shows the resend link and only "TransactionRefused" shows
            // the fraud link; any other page name hides both.
            this.IsResendLinkVisible = this.mPageName == "OnboardingEmailSent";
            this.IsFraudLinkVisible = this.mPageName == "TransactionRefused";
            // Commands are created here so they exist before the view binds, while the texts are
            // filled later by the Appearing handler.
            SetTags(pageTag);
            SetEventHandlers();
            SetCommands();
        }

        private void SetTags(string pageTag)
        {
            // For "ForgotPasswordSuccess" the pageTag argument is ignored and a fixed tag plus an
            // App Center event named after this class are sent; other pages are tagged only when
            // pageTag is non-empty.
            if (mPageName == "ForgotPasswordSuccess")
            {
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
                SetPageTagging(ATInternetTags.FORGOT_PWD_IDENTIFICATION);
            }
            else
            {
                if (!string.IsNullOrEmpty(pageTag))
                {
                    SetPageTagging(pageTag);
                }
            }
        }

        private void SetCommands()
        {
            // A caller-supplied return command replaces the built-in navigation entirely, so
            // ExecuteReturnAsync runs only when returnCommand is null.
            ReturnCommand = mReturnCommand ?? new Microsoft.Maui.Controls.Command(async () => await ExecuteReturnAsync());
            ResendEmailCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteResendEmailAsync());
            SignalFraudCommand = new Microsoft.Maui.Controls.Command(async () => await ExecuteFraudPopUpAsync());
        }

        private async Task ExecuteResendEmailAsync()
        {
            await ShowLoaderAsync();
            // The token service is resolved from the app's MAUI service provider at call time, and
            // the flow is started with the stored email as the factor value.
            var response = await ((App)Microsoft.Maui.Controls.Application.Current)
                .Handler.MauiContext.Services.GetService<ITokenService>().InitActionFlow(new GetInitActionFlowRequest
                {
                    ActionType = "EML_VERIFICATION_FOR_LINKING",
                    FactorType = "EML",
                    FactorValue = mEmail
                });
            await HideLoaderAsync();
            // Traced cases: a success shows nothing; a BadRequest failure whose message is
            // "IDENTITY_NOT_FOUND" makes the condition false and also shows nothing; any other
            // failure, for example a 500, goes to the helper, whose retry command pushes a new
            // Login page.
            if (!response.Header.IsSuccess &&
                (response.Header.IsSuccess ||
                 response.Header.ResponseCode != System.Net.HttpStatusCode.BadRequest ||
                 response.Header.ResponseMessage != "IDENTITY_NOT_FOUND"))
            {
                await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(response, mNavigation, "", "",
                    new Microsoft.Maui.Controls.Command(async () =>
                        await mNavigation.PushAsync(new Views.Login.Login())));
            }
        }

        private void SetEventHandlers()
        {
            // The handler is attached once, in the constructor, but it runs on every appearance,
            // so translations and texts are reloaded each time the page comes back into view.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteReturnAsync()
        {
            // Email-sent pages return to Login prefilled with the email. "ForgotPasswordSuccess"
            // sends two analytics events before going Home. "TransactionAcceptedSuccess" goes to
            // transaction details if another transaction is pending. Everything else goes Home.
            if (mPageName == "EmailSent" || mPageName == "OnboardingEmailSent")
            {
                await Navigation.PushAsync(new Views.Login.Login(mEmail));
            }
            else
            {
                if (mPageName == "ForgotPasswordSuccess")
                {
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                    {
                        {"ACTION", "Navigate"},
                        {"BUTTON", "terminer"}
                    });
                    ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<IATInternetTracker>().
                        SendEventTag(ATInternetTags.FORGOT_PWD_IDENTIFICATION_EVENT,
                            GestureAction.Navigate,
                            new object[] { "terminer" });
                    var AppDisabled = await AppAvailability.IsAppDisabledAsync();
                    await Navigation.PushAsync(new Views.Home.Home(AppDisabled.Value, true, false, false));
                }
                else if (mPageName == "TransactionAcceptedSuccess")
                {
                    // When a further transaction is waiting, the details page is opened with empty
                    // strings and false instead of returning Home.
                    if(await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ICAAuthentication>().IsTransactionPending())
                    {
                        await Navigation.PushAsync(new StrongAuthTransactionDetails("", "", "", false));
                    }
                    else
                    {
                        var AppDisabled = await AppAvailability.IsAppDisabledAsync();
                        await Navigation.PushAsync(new Views.Home.Home(AppDisabled.Value, true, false, false));
                    }
                }
                else
                {
                    var AppDisabled = await AppAvailability.IsAppDisabledAsync();
                    await Navigation.PushAsync(new Views.Home.Home(AppDisabled.Value, true, false, false));
                }
            }
        }


        private async Task LoadTranslationsAsync()
        {
            // Later lines read this dictionary with the indexer, so a key missing for the page
            // name throws KeyNotFoundException.
            Translations = await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(mPageName);

            // These three pages have no details line. For the others, the template fills its {0}
            // with the masked email; for example "EmailSent" reads
            // "EmailSent_Label_SuccessDetails".
            if (mPageName != "DeviceUnenrollmentSuccess" && mPageName != "TransactionRefused" && mPageName != "TransactionAcceptedSuccess")
            {
                SuccessDetails = string.Format(Translations[mPageName + "_Label_SuccessDetails"],
                    StringOperations.MaskEmailAddress(mEmail));
            }

            // Heading and button keys are read for every page name, so each page's translations
            // must define both.
            SuccessHeading = Translations[mPageName + "_Label_Success"];
            ButtonText = Translations[mPageName + "_Button_Finish"];
            // The two forgot-password pages use the "_Title_Forgot" suffix, the two email-sent
            // pages use fixed keys, and all others use "_Title"; only "OnboardingEmailSent" sets
            // LinkText.
            if (mPageName == "ForgotPasswordIsaacSuccess" || mPageName == "ForgotPasswordSuccess")
            {
                // The property is assigned, so a change notification is raised for
                // PageTitle.
                PageTitle = Translations[mPageName + "_Title_Forgot"];
            }
            else if (mPageName == "EmailSent")
            {
                PageTitle = Translations["EmailSent_Title_Success"];
            }
            else if (mPageName == "OnboardingEmailSent")
            {
                PageTitle = Translations["OnboardingEmailSent_Title"];
                LinkText = Translations["OnboardingEmailSent_Link_Text"];
            }
            else
            {
                PageTitle = Translations[mPageName + "_Title"];
            }
        }

        private async Task ExecuteFraudPopUpAsync()
        {
            // The popup's translations are fetched from the service each time the command runs and
            // are passed, with the stored navigation, to the native pages service.
            var translation = await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("SignalFraudPopup");
            await ((App)Microsoft.Maui.Controls.Application.Current).Handler.MauiContext.Services.GetService<INativePages>().SignalFraudPopup(mNavigation, translation);
        }
        /// <summary>
        /// Assigned through SetProperty, so bindings that index into the dictionary refresh when a
        /// newly loaded set replaces it.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string SuccessDetails
        {
            get => mSuccessDetails;
            set => SetProperty(ref mSuccessDetails, value);
        }
        
        public string SuccessHeading
        {
            get => mSuccessHeading;
            set => SetProperty(ref mSuccessHeading, value);
        }
        
        public string ButtonText
        {
            get => mButtonText;
            set => SetProperty(ref mButtonText, value);
        }

        public bool IsResendLinkVisible
        {
            get => mIsResendLinkVisible;
            set => SetProperty(ref mIsResendLinkVisible, value);
        }

        public bool IsFraudLinkVisible
        {
            get => mIsFraudLinkVisible;
            set => SetProperty(ref mIsFraudLinkVisible, value);
        }

        public string LinkText
        {
            get => mLinkText;
            set => SetProperty(ref mLinkText, value);
        }

        public string PageTitle
        {
            get => mPageTitle;
            set => SetProperty(ref mPageTitle, value);
        }

        /// <summary>
        /// Assigned once in SetCommands; the setters stay public so the page can replace a command
        /// after construction.
        /// </summary>
        public ICommand ReturnCommand { get; set; }
        public ICommand ResendEmailCommand { get; set; }
        public ICommand SignalFraudCommand { get; set; }
    }
}
