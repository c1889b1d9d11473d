/*
 * A view model for the last screen of a PIN enrollment step, which shows either a completion
 * message or a proposal to continue, chosen by the isComplete flag given at construction. The
 * constructor registers a handler for the page's Appearing event, creates the button command and
 * sets the tracking tag, all of which read IsComplete. Each time the page appears, translations
 * are loaded for one of two pages and the heading and button texts are set from them. Pressing the
 * button either moves on to a biometric proposal or an end page when complete, or hands off to
 * StrongAuthHelper.GoToNextStep otherwise.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;
using Microsoft.Extensions.DependencyInjection;
using Plugin.Fingerprint;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PIN
{
    public class VMStep3GreenScreen : PageViewModel
    {
        private readonly INavigation mNavigation;
        /// <summary>
        /// Kept only to pass on to the fingerprint enrollment proposal when the device supports
        /// biometric authentication.
        /// </summary>
        private readonly string mPinCode;
        /// <summary>
        /// Set at the start of ExecuteButtonAsync and cleared after the navigation awaits, so taps
        /// made while a run is pending return at once.
        /// </summary>
        private bool mIsBusy;
        private Dictionary<string, string> mTranslations;
        private bool mIsComplete;
        private string mButtonText;
        private string mHeadingText;

        /// <summary>
        /// IsComplete is assigned before SetTags and the other setup calls, because the tag and,
        /// later, the translated texts depend on it.
        /// </summary>
        public VMStep3GreenScreen(INavigation navigation, Page page, bool isComplete, string pinCode, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mPinCode = pinCode;
            IsComplete = isComplete;

            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        private void SetCommands()
        {
            ButtonCommand = new Command(async () => await ExecuteButtonAsync());
        }

        private void SetTags()
        {
            // The same format string gets "ok" when enrollment is complete and "explication" when
            // it is not.
            string tag = IsComplete ? string.Format(ATInternetTags.STRONG_AUTH_ENROLLMENT, "ok") : string.Format(ATInternetTags.STRONG_AUTH_ENROLLMENT, "explication");
            SetPageTagging(tag);
        }

        private void SetEventHandlers()
        {
            // Runs on every appearance, not only the first, so translations and texts are reloaded
            // each time the page is shown again.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async Task ExecuteButtonAsync()
        {
            if (mIsBusy)
            {
                return;
            }

            mIsBusy = true;

            if (IsComplete)
            {
                // Any authentication type other than None leads to the fingerprint proposal, which
                // receives the PIN code; with no biometrics the flow goes straight to
                // EnrollmentEnd.
                if (await CrossFingerprint.Current.GetAuthenticationTypeAsync() != Plugin.Fingerprint.Abstractions.AuthenticationType.None)
                {
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                        .EnrollmentFingerprintProposal(mNavigation, mPinCode);
                }
                else
                {
                    await mNavigation.PushAsync(new EnrollmentEnd());
                }
                mIsBusy = false;
            }
            else
            {
                await StrongAuthHelper.GoToNextStep(mNavigation);
                mIsBusy = false;
            }
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // The page name also serves as the key prefix, so the heading key becomes
            // "EnrollmentSuccess_Label_Heading" or "EnterPINProposal_Label_Heading".
            string pageName = IsComplete ? "EnrollmentSuccess" : "EnterPINProposal";

            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync(pageName);

            HeadingText = Translations[pageName + "_Label_Heading"];
            // Button keys are written out in full rather than built from pageName, as their
            // suffixes differ between the two pages.
            ButtonText = IsComplete ? Translations["EnrollmentSuccess_Button_Continue"] : Translations["EnterPINProposal_Button_LetsGo"];
        }

        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }

            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public bool IsComplete
        {
            get
            {
                return mIsComplete;
            }

            set
            {
                SetProperty(ref mIsComplete, value);
            }
        }

        public string ButtonText
        {
            get
            {
                return mButtonText;
            }

            set
            {
                SetProperty(ref mButtonText, value);
            }
        }

        public string HeadingText
        {
            get
            {
                return mHeadingText;
            }

            set
            {
                SetProperty(ref mHeadingText, value);
            }
        }

        public ICommand ButtonCommand { get; set; }
    }
}
