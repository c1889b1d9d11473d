/*
 * Drives the first step of changing a card's 3-D Secure phone number: the user types a number, the
 * view model validates it, and it asks the cards service to send an OTP. The constructor stores
 * the card, sets up the step indicator and a grey Continue button, records analytics tags, hooks
 * Appearing and builds the commands. Appearing loads the page and global translations that the
 * popups index into. TelephoneChangedCommand keeps IsContinueButtonEnabled and the button colour
 * in step with the typed text. ContinueCommand branches on that flag: it either shows a format
 * popup, or sends the OTP request and then shows a fraud popup, runs generic error handling or
 * navigates to Step2.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber
{
    public class VMStep1 : PageViewModel
    {
        #region instances
        private Card mCard;

        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;

        private string mTelephoneNumber;
        private Color mContinueButtonColour;

        private VMStepsContainer mVMStepsContainer;
        private bool mIsContinueButtonEnabled;
        #endregion

        #region Constructors
        public VMStep1(INavigation navigation, Page page, Card selectedCard, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCard = selectedCard;

            VMStepsContainer = new VMStepsContainer(1, 3);

            // Starts grey because no number has been typed yet; ExecuteValidateMobilePhone later
            // switches between this and the brightOlive resource.
            ContinueButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            SetTags();

            SetEventHandlers(page);
            SetCommands();
        }
        #endregion

        #region Tags
        private void SetTags()
        {
            // Sends the view model's full type name as an AppCenter event and sets the page tag
            // once per construction, not once per appearance.
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_1);
        }
        #endregion

        #region Commands
        private void SetCommands()
        {
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            // Re-evaluates the typed number each time the command runs, updating the enabled flag
            // and the colour together.
            TelephoneChangedCommand = new Command(() => ExecuteValidateMobilePhone());
        }
        private void ExecuteValidateMobilePhone()
        {
            if (IsValidTelephone(TelephoneNumber))
            {
                IsContinueButtonEnabled = true;
                ContinueButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            }
            else
            {
                IsContinueButtonEnabled = false;
                ContinueButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            }
        }
        /// <summary>
        /// Accepts a non-empty string made only of ASCII digits and whitespace: "06 12 34 56 78"
        /// passes, "+612345678" fails on '+', "06-12" fails on '-', and "   " passes because every
        /// character is whitespace.
        /// </summary>
        private bool IsValidTelephone(string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;

            foreach (var c in str)
            {
                // char.IsWhiteSpace also accepts tabs and other Unicode spaces, not just the ASCII
                // space.
                if (c < '0' || c > '9')
                    if (!char.IsWhiteSpace(c))
                        return false;
            }

            return true;
        }
        private async Task ExecuteContinueAsync()
        {
            // The command is created without a can-execute check, so it still runs while the flag
            // is false; in that case it shows the incorrect-format popup instead of sending
            // anything.
            if (IsContinueButtonEnabled)
            {
                await ShowLoaderAsync();

                // The tap is reported twice, to AppCenter and to the AT Internet tracker, before
                // the request is sent.
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_1_EVENT, GestureAction.Navigate, "continuer");

                // The card must carry a link with this rel, since its Guid and Href address the
                // request.
                var updatePhoneOTPUrl = mCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_phone_number_update_otp").FirstOrDefault();

                var request = new Get3DSUpdatePhoneOTPRequest
                {
                    PhoneNumber = TelephoneNumber,
                    Guid = updatePhoneOTPUrl.Guid,
                    Href = updatePhoneOTPUrl.Href
                };

                ICardsService cardsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>();
                Get3DSUpdatePhoneOTPResponse threeDSChangePhoneNumberOtpRes = await cardsService.Get3DSUpdatePhoneOTP(request);

                await HideLoaderAsync();

                // A 400 response whose message is FRAUD_INVESTIGATION gets its own popup and
                // bypasses ResponseHelper, so generic error handling is not applied to it.
                if (threeDSChangePhoneNumberOtpRes != null && threeDSChangePhoneNumberOtpRes.Header.ResponseCode == HttpStatusCode.BadRequest && threeDSChangePhoneNumberOtpRes.Header.ResponseMessage == "FRAUD_INVESTIGATION")
                {
                    // These translation lookups use the indexer, so they need the keys loaded by
                    // OnAppearingAsync to be present.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(
                            Translations["ThreeDSecureChangePhoneNumberStep1_FraudInvestigationPopup_Label_ConfirmPopupTitle"],
                            Translations["ThreeDSecureChangePhoneNumberStep1_FraudInvestigationPopup_Label_Information"],
                            GlobalTranslations["OKButton"], "",
                            null, ""));
                }
                else
                {
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSChangePhoneNumberOtpRes, Navigation);
                }

                // Checked after the error branches; only a successful header leads to Step2, which
                // gets the OTP reference code and the number exactly as typed, spaces included.
                if (threeDSChangePhoneNumberOtpRes is not null && threeDSChangePhoneNumberOtpRes.Header.IsSuccess)
                {
                    await Navigation.PushAsync(new Step2(mCard, threeDSChangePhoneNumberOtpRes?.OTPReferenceCode, TelephoneNumber));
                }
            }
            else 
            {
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(
                    Translations["ThreeDSecureChangePhoneNumberStep1_IncorrectFormatPopup_Label_ConfirmPopupTitle"],
                    Translations["ThreeDSecureChangePhoneNumberStep1_IncorrectFormatPopup_Label_Information"],
                    GlobalTranslations["OKButton"], 
                    "",
                    null, 
                    ""));
            }
        }
        #endregion

        #region Event Handlers
        private void SetEventHandlers(Page page)
        {
            // Runs on every appearance, so both dictionaries are fetched again whenever the page
            // is shown.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            await HideLoaderAsync();
        }
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureChangePhoneNumberStep1");
            // The Global dictionary holds shared strings such as OKButton, which both popups use.
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
        }
        #endregion

        #region PROPERTIES
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        public Dictionary<string, string> GlobalTranslations
        {
            get { return mGlobalTranslations; }
            set { SetProperty(ref mGlobalTranslations, value); }
        }
        public string TelephoneNumber
        {
            get { return mTelephoneNumber; }
            set { SetProperty(ref mTelephoneNumber, value); }
        }
        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }
        public Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set { SetProperty(ref mContinueButtonColour, value); }
        }
        public bool IsContinueButtonEnabled
        {
            get { return mIsContinueButtonEnabled; }
            set { SetProperty(ref mIsContinueButtonEnabled, value); }
        }
        #endregion

        #region Buttons
        public ICommand ContinueCommand { get; set; }
        public ICommand TelephoneChangedCommand { get; set; }
        #endregion
    }
}
