/*
 * Drives the proposal screen that offers a move to email login, in one of two modes chosen by the
 * eligible flag given at construction. The flag fixes the layout values (the heading row height
 * and two bottom paddings, some of them per platform). It also sets the page tag, the translated
 * message and button text, and what the main button does. Eligible users go to email selection,
 * while the others get a resend of the linking-verification email through the token service.
 * Translations load on each appearance, and DetailsMessage and ButtonText are then set from them.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMOnboardingProposal : PageViewModel
    {
        #region DataMembers

        private bool mIsEligible;

        /// <summary>
        /// The main button passes this email to email selection, and the pending message includes
        /// it. The top link passes an empty string instead.
        /// </summary>
        private string mEmail;

        /// <summary>
        /// Only forwarded to the email selection page that the top link opens.
        /// </summary>
        private int mAuthenticationType;

        private INavigation mNavigation;

        private Dictionary<string, string> mTranslations;

        private string mDetailsMessage;

        private string mButtonText;

        private bool mIsTopLinkVisible;

        /// <summary>
        /// This field backs HeadingRowHeight.
        /// </summary>
        private GridLength mMessageRowHeight;

        private GridLength mButtonBottomPadding;

        private GridLength mLinkBottomPadding;

        #endregion

        #region Constructor

        public VMOnboardingProposal(INavigation navigation, Page page, bool isEligible, string email, int authenticationType, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mIsEligible = isEligible;
            mNavigation = navigation;
            mAuthenticationType = authenticationType;
            mEmail = email;
            SetEventHandlers();
            SetCommands();
            SetTags();

            // For example, eligible on iOS gives a heading of 35, a button padding of 135 and a
            // link padding of 30. Not eligible on Android gives 24, 25 and 34.
            if (mIsEligible)
            {
                IsTopLinkVisible = true;
                HeadingRowHeight = new GridLength(35, GridUnitType.Absolute);
                
                // On platforms other than Android and iOS, ButtonBottomPadding is not set in this
                // branch and keeps its default GridLength.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    ButtonBottomPadding = new GridLength(60, GridUnitType.Absolute);
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    ButtonBottomPadding = new GridLength(135, GridUnitType.Absolute);
                }

                LinkBottomPadding = new GridLength(30, GridUnitType.Absolute);
            }
            else
            {
                IsTopLinkVisible = false;
                HeadingRowHeight = new GridLength(24, GridUnitType.Absolute);
                ButtonBottomPadding = new GridLength(25, GridUnitType.Absolute);

                // On platforms other than Android and iOS, LinkBottomPadding is not set in this
                // branch and keeps its default GridLength.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    LinkBottomPadding = new GridLength(34, GridUnitType.Absolute);
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    LinkBottomPadding = new GridLength(96, GridUnitType.Absolute);
                }
            }
  
        }

        #endregion

        #region Methods

        private void SetCommands()
        {
            ChooseEmailCommand = new Command(async () => await ExecuteButtonClickAsync());
            MoreInfoCommand = new Command(async () => await ExecuteShowMoreInfoAsync());
            ChooseEmailLink = new Command(async () => await ExecuteShowChooseEmailAsync());
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);

            if (mIsEligible)
            {
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_TO_EML_PROPOSAL_ELIGIBLE);
            }
            else
            {
                SetPageTagging(ATInternetTags.ONBOARDING_IAD_TO_EML_PROPOSAL_PENDING);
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

        /// <summary>
        /// Both branches navigate forward, but only the pending branch calls the service and shows
        /// a loader.
        /// </summary>
        private async Task ExecuteButtonClickAsync()
        {
            if (mIsEligible)
            {
                // Go to email selection screen
                await mNavigation.PushAsync(new ChooseEmailAddress(mEmail, false, 0));
            }
            else
            {
                // Resend email verification email by initiating the EML_VERIFICATION_FOR_LINKING flow.
                // This email is sent to the user email address for them to confirm
                await ShowLoaderAsync();

                // Requests the EML_VERIFICATION_FOR_LINKING action for the email, and the loader
                // covers only this call.
                GetInitActionFlowResponse initActionFlowResponse = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITokenService>().InitActionFlow(new GetInitActionFlowRequest
                {
                    ActionType = "EML_VERIFICATION_FOR_LINKING",
                    FactorType = "EML",
                    FactorValue = mEmail
                });

                // The loader is hidden before either outcome is handled.
                await HideLoaderAsync();

                // For example, a 400 response with the message IDENTITY_NOT_FOUND counts as
                // success here. A 400 with any other message, or any other failure, goes to the
                // error handler.
                if (initActionFlowResponse.Header.IsSuccess || (!initActionFlowResponse.Header.IsSuccess && initActionFlowResponse.Header.ResponseCode == System.Net.HttpStatusCode.BadRequest && initActionFlowResponse.Header.ResponseMessage == "IDENTITY_NOT_FOUND"))
                {
                    // The success message is also shown when IDENTITY_NOT_FOUND is returned,
                    // so the response does not reveal whether the identity exists.
                    await mNavigation.PushAsync(new GenericSuccess(mEmail, SuccessMessageType.OnboardingEmailSent.ToString(), ATInternetTags.ONBOARDING_IAD_TO_EML_EMAIL_SENT, null));
                }
                else
                {
                    // The fallback command opens the login page without passing the email.
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(initActionFlowResponse, mNavigation, "", "",
                        new Command(async () =>
                        {
                            await mNavigation.PushAsync(new Views.Login.Login());
                        }));
                }
            }
        }

        private async Task ExecuteShowMoreInfoAsync()
        {
            // Opens the information page, whose command pops back to this screen.
            await mNavigation.PushAsync(new OnboardingInformation());
        }

        private async Task ExecuteShowChooseEmailAsync()
        {
            // Unlike ChooseEmailCommand, this opens email selection with an empty email, a true
            // flag and the stored authentication type.
            await mNavigation.PushAsync(new ChooseEmailAddress("", true, mAuthenticationType));
        }

        private async Task LoadTranslationsAsync()
        {
            // The dictionary is fetched again on every appearance, so the mode-specific texts
            // below are rebuilt each time.
            Translations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingProposal");

            if (mIsEligible)
            {
                DetailsMessage = Translations["OnboardingProposal_Label_Changing"];
                ButtonText = Translations["OnboardingProposal_Button_ChooseEmail"];
            }
            else
            {
                // In pending mode the email fills the {0} placeholder of the ClickLink text.
                DetailsMessage = string.Format(Translations["OnboardingProposal_Label_ClickLink"], mEmail);
                ButtonText = Translations["OnboardingProposal_Button_Resend"];
            }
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

        public bool IsTopLinkVisible
        {
            get => mIsTopLinkVisible;
            set => SetProperty(ref mIsTopLinkVisible, value);
        }

        public string ButtonText
        {
            get => mButtonText;
            set => SetProperty(ref mButtonText, value);
        }

        public GridLength HeadingRowHeight
        {
            get => mMessageRowHeight;
            set => SetProperty(ref mMessageRowHeight, value);
        }
        public GridLength ButtonBottomPadding
        {
            get => mButtonBottomPadding;
            set => SetProperty(ref mButtonBottomPadding, value);
        }
        public GridLength LinkBottomPadding
        {
            get => mLinkBottomPadding;
            set => SetProperty(ref mLinkBottomPadding, value);
        }

        public ICommand ChooseEmailCommand { get; set; }

        public ICommand MoreInfoCommand { get; set; }

        public ICommand ChooseEmailLink { get; set; }

        #endregion
    }
}
