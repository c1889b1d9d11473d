/*
 * Backs the second of four 3-D Secure enrolment steps, where the customer confirms or types the
 * mobile number that will receive a one-time code. The constructor seeds the number from the
 * card's 3-D Secure data and sets the continue button's enabled state and colour. The
 * phone-changed command re-checks typed input and updates both. Continuing either shows an
 * incorrect-format popup, or calls the cards service for an OTP and routes on the response header:
 * a fraud popup, a service-unavailable page, a generic handler, and on success Step3 with the
 * card, the single-card flag, the number and the OTP reference code. Page and global translations
 * are loaded on each appearance.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Net;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    public class VMStep2 : PageViewModel
    {
        /// <summary>
        /// Received from Step 1 and only forwarded to Step3; nothing here branches on it.
        /// </summary>
        private bool mIsSingleCard;
        public VMStep2(INavigation navigation, Page page, Card card, bool isSingleCard, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            Card = card;
            mIsSingleCard = isSingleCard;
            // The masked number is what the view shows first; the unmasked one is what gets sent,
            // until the user edits the field.
            MobilePhoneNumber = card.ThreeDSecure.MaskedPhoneNumber;
            MobilePhoneNumberUnmasked = card.ThreeDSecure.PhoneNumber;
            VMStepsContainer = new VMStepsContainer(2, 4);

            // Continue starts enabled only when the card already carries a masked number;
            // otherwise it stays at the field's default of false and is grey until a valid number
            // is typed.
            if (!string.IsNullOrEmpty(card.ThreeDSecure.MaskedPhoneNumber))
            {
                IsContinueButtonEnabled = true;
                ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
            }
            else
            {
                ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            }

            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_PAGE_2);
            SetEventHandlers(page);
            SetCommands();
        }

        public Card Card { get; set; }

        private Dictionary<string, string> mTranslations;

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        private Dictionary<string, string> mGlobalTranslations;

        public Dictionary<string, string> GlobalTranslations
        {
            get { return mGlobalTranslations; }
            set { SetProperty(ref mGlobalTranslations, value); }
        }

        private VMStepsContainer _VMStepsContainer;
        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return _VMStepsContainer;
            }
            set
            {
                SetProperty(ref _VMStepsContainer, value);
            }
        }
        

        /// <summary>
        /// Shown masked at first; once MobilePhoneChangedCommand runs, its content is treated as
        /// the full number to send.
        /// </summary>
        private string mMobilePhoneNumber;
        public string MobilePhoneNumber
        {
            get { return mMobilePhoneNumber; }
            set { SetProperty(ref mMobilePhoneNumber, value); }
        }

        private string mMobilePhoneNumberUnmasked;
        public string MobilePhoneNumberUnmasked
        {
            get { return mMobilePhoneNumberUnmasked; }
            set { SetProperty(ref mMobilePhoneNumberUnmasked, value); }
        }

        private Color mContinueButtonColour;

        public Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set
            {
                SetProperty(ref mContinueButtonColour, value);
            }
        }

        /// <summary>
        /// Drives both the button state and the branch in ExecuteContinueAsync, where false shows
        /// the incorrect-format popup instead of requesting an OTP.
        /// </summary>
        private bool mIsContinueButtonEnabled;

        public bool IsContinueButtonEnabled 
        {
            get { return mIsContinueButtonEnabled; }

            set
            {
                SetProperty(ref mIsContinueButtonEnabled, value);
            }
        }

        public ICommand ContinueCommand { get; set; }
        public ICommand MobilePhoneChangedCommand { get; set; }

        private void SetCommands()
        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });
            MobilePhoneChangedCommand = new Command(() => ExecuteValidateMobilePhone());
        }

        private void ExecuteValidateMobilePhone()
        {
            // Whatever is now in MobilePhoneNumber becomes the number sent for the OTP, replacing
            // the card's stored one even if validation then fails.
            MobilePhoneNumberUnmasked = MobilePhoneNumber;
            if (IsValidTelephone(MobilePhoneNumber))
            {
                IsContinueButtonEnabled = true;
                ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
            }
            else
            {
                IsContinueButtonEnabled = false;
                ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            }
        }

        /// <summary>
        /// Accepts any non-empty string made only of the digits 0-9 and whitespace; length and
        /// layout are not checked. '06 12 34 56 78' passes, '+33 6 12' fails on '+', and null or ''
        /// fails.
        /// </summary>
        private bool IsValidTelephone(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            foreach (char ch in str)
            {
                if (!(ch >= '0' && ch <= '9'))
                {
                    if (!char.IsWhiteSpace(ch))
                    {
                        return false;
                    }

                }
            }
            return true;
        }

        private async Task ExecuteContinueAsync()
        {
            // Both popups index Translations and GlobalTranslations, so this relies on the
            // Appearing load having finished.
            if (IsContinueButtonEnabled)
            {
                await ShowLoaderAsync();
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "continuer" } });
                var attracker = App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();
                attracker.SendEventTag(ATInternetTags._3DS_PAGE_2_EVENT, GestureAction.Navigate, "continuer");
                // The OTP request needs the Guid and Href of the card's '3dsecure_enrolment_otp'
                // link; if several match, the first is used.
                var link = Card.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_enrolment_otp").FirstOrDefault();
                Get3DSEnrolmentOTPResponse ThreeDSEntrolmentOtpRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Get3DSEnrolmentOTP(new Get3DSEnrolmentOTPRequest
                {
                    PhoneNumber = MobilePhoneNumberUnmasked,
                    Guid = link.Guid,
                    Href = link.Href
                });
                // The loader is dropped as soon as the call returns, before any popup or page
                // push.
                await HideLoaderAsync();
                // A 400 whose message is exactly FRAUD_INVESTIGATION gets its own popup; a 400
                // with any other message falls through to the generic handler.
                if (ThreeDSEntrolmentOtpRes.Header.ResponseCode == HttpStatusCode.BadRequest && ThreeDSEntrolmentOtpRes.Header.ResponseMessage == "FRAUD_INVESTIGATION")
                {
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(
                            Translations["ThreeDSecureEnrolmentStep2_FraudInvestigationPopup_Label_ConfirmPopupTitle"],
                            Translations["ThreeDSecureEnrolmentStep2_FraudInvestigationPopup_Label_Information"],
                            GlobalTranslations["OKButton"],
                            "",
                            null,
                            "",
                            260,
                            16,
                            "8a000000",
                            ""));
                }
                else if (ThreeDSEntrolmentOtpRes.Header.ResponseCode == HttpStatusCode.InternalServerError || ThreeDSEntrolmentOtpRes.Header.ResponseCode == HttpStatusCode.NotFound || ThreeDSEntrolmentOtpRes.Header.ResponseCode == HttpStatusCode.UnsupportedMediaType)
                {
                    // 500, 404 and 415 all lead to the service-unavailable page.
                    await Navigation.PushAsync(new ServiceUnavailable());
                }
                else
                {
                    // Any other code goes here, success codes included; the success check below is
                    // a separate if, not part of this chain.
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(ThreeDSEntrolmentOtpRes, Navigation);
                }
                // Checked after the chain above whichever branch ran, so Step3 opens only when the
                // header reports success.
                if (ThreeDSEntrolmentOtpRes.Header.IsSuccess)
                {
                    // Step3 gets the number actually sent and the reference code from the
                    // response.
                    await Navigation.PushAsync(new Step3(Card, mIsSingleCard, MobilePhoneNumberUnmasked, ThreeDSEntrolmentOtpRes?.OTPReferenceCode));
                }
            }
            else
            {
                // Reached when Continue is tapped while disabled, meaning there is no masked
                // number on the card and no valid typed one.
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(
                        Translations["ThreeDSecureEnrolmentStep2_IncorrectFormatPopup_Label_ConfirmPopupTitle"],
                        Translations["ThreeDSecureEnrolmentStep2_IncorrectFormatPopup_Label_Information"],
                        GlobalTranslations["OKButton"],
                        "",
                        null,
                        "",
                        260,
                        16,
                        "8a000000",
                        ""));
            }
        }

        private void SetEventHandlers(Page page)
        {
            page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentStep2");
            // The global set supplies the OK button label used by both popups.
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
        }
    }
}
