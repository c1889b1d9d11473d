/*
 * Drives the page shown after onboarding links an email, whose single button either continues into
 * strong authentication or opens the dashboard. The choice depends on the isOnboardingFromEmail
 * flag and on whether strong authentication is enabled for the email. Only when the flag is false
 * and strong authentication is on does a strong-auth flow start. That flow is stored on the
 * session before StrongAuthHelper moves to the next step. The same flag picks which success tag is
 * set, and translations load on each appearance to build the message with the email.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMOnboardingSuccess : PageViewModel
    {
        #region DataMembers

        private string mEmail;

        private bool mIsOnboardingFromEmail;

        private INavigation mNavigation;

        /// <summary>
        /// Guards ButtonCommand against overlapping runs, and only ExecuteButtonClickedAsync reads
        /// or writes it.
        /// </summary>
        private bool mIsBusy;

        private Dictionary<string, string> mTranslations;

        private string mDetailsMessage;

        private string mButtonText;

        #endregion

        #region Constructor

        public VMOnboardingSuccess(INavigation navigation, Page page, string email, bool isOnboardingFromEmail, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mEmail = email;
            mIsOnboardingFromEmail = isOnboardingFromEmail;
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        #endregion

        #region Methods

        private void SetCommands()
        {
            ButtonCommand = new Command(async () => await ExecuteButtonClickedAsync());
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);

            if (mIsOnboardingFromEmail)
            {
                SetPageTagging(ATInternetTags.ONBOARDING_EML_TO_IAD_SUCCESS);
            }
            else
            {
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_TO_EMAIL_SUCCESS);
            }
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteButtonClickedAsync()
        {
            // mIsBusy drops repeated taps while an earlier tap is still running; it is reset
            // when the tap finishes, whether or not it succeeded.
            if (mIsBusy) { return; }

            mIsBusy = true;
            try
            {

            // This check is awaited on every tap, even when the flag alone would send the user to
            // the dashboard.
            bool isStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(mEmail);

            // For example, a false flag with strong authentication on starts strong
            // authentication. A true flag, or strong authentication off, goes straight to the
            // dashboard.
            if (!mIsOnboardingFromEmail && isStrongAuthEnabled)
            {
                await ShowLoaderAsync();

                Model.Web.Security.InitiateAuthenticationResponse initSARes = await StrongAuthHelper.InitStrongAuthAsync(mEmail, true);

                await HideLoaderAsync();

                // A null response, or one without a header, goes to the same error handler as an
                // unsuccessful one.
                if (initSARes != null && initSARes.Header != null)
                {
                    if (initSARes.Header.IsSuccess)
                    {
                        // Set the flow details for the strong authentication step.
                        ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ISessionService>().Flow = initSARes.Flow;
                        // This is called after the flow is stored on the session, and the flow
                        // itself is not passed to the helper.
                        await StrongAuthHelper.GoToNextStep(Navigation, false, "");
                    }
                    else
                    {
                        await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(initSARes, Navigation, "", "");
                    }
                }
                else
                {
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(initSARes, Navigation, "", "");
                }
            }
            else
            {
                await NavigateToHomeLoggedIn();
            }

            }
            finally
            {
                mIsBusy = false;
            }
        }

        private async Task NavigateToHomeLoggedIn()
        {
            // Pushes the dashboard with two empty strings onto the current navigation stack.
            await mNavigation.PushAsync(new Dashboard("", ""));
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingSuccess");

            // The email fills the {0} placeholder of the connection message, and this step reruns
            // on each appearance.
            DetailsMessage = string.Format(Translations["OnboardingSuccess_Label_UniqueEmailConnection"], mEmail);
            ButtonText = Translations["OnboardingSuccess_Button_AccessAccount"];
        }

        #endregion

        #region Properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string DetailsMessage
        {
            get => mDetailsMessage;
            set => SetProperty(ref mDetailsMessage, value);
        }

        public string ButtonText
        {
            get => mButtonText;
            set => SetProperty(ref mButtonText, value);
        }

        public ICommand ButtonCommand { get; set; }

        #endregion
    }
}
