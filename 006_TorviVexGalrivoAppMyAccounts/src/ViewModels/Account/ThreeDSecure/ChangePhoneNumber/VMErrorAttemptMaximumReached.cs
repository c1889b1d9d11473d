/*
 * Backs the page shown when changing a card's 3-D Secure phone number reaches its attempt limit.
 * The constructor stores the card, the raw phone number and the limit flag, then hooks the page's
 * Appearing event and builds the resend command. Each time the page appears, translations load
 * behind the loader. They fill a message with the masked number and, only when the flag is set, a
 * security-code label. The resend command asks the cards service for a new OTP through the card's
 * phone-update link and, on success, pushes Step2 with the returned reference code.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber
{
    public class VMErrorAttemptMaximumReached : PageViewModel 
    {
        #region instances
        /// <summary>
        /// Kept unmasked because it is sent as is in the resend request and passed on to Step2; it
        /// is masked only for display.
        /// </summary>
        private string mTelephoneNumber;
        private Card mCard;
        /// <summary>
        /// Decides whether SecurityCodeLabel is filled; when false the label is never set and stays
        /// null.
        /// </summary>
        private bool mIsAttemptMaximumReached;

        private Dictionary<string, string> mTranslations;
        private string mInformation_Two;
        private string mSecurityCodeLabel;
        #endregion

        #region Constructors
        public VMErrorAttemptMaximumReached(INavigation navigation, Page page, Card card, string telephoneNumber, bool isAttemptMaximumReached, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCard = card;
            mTelephoneNumber = telephoneNumber;
            mIsAttemptMaximumReached = isAttemptMaximumReached;

            SetEventHandlers(page);

            SetCommands();
        }
        #endregion

        #region Event Handlers
        private void SetEventHandlers(Page page)
        {
            // The handler runs on every appearance, so the translations and the labels derived
            // from them are rebuilt each time the page is shown again.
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
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureChangePhoneNumberErrorAttemptMaximumReached");

            var phoneNumber = PhoneNumbersHelper.MaskPhoneNumber(mTelephoneNumber);
            // Expects the Information2 key to be present in the dictionary; the
            // |MASKED_MOBILEPHONE| token in the translated text is replaced by the masked number.
            Information_Two = Translations.Where(t => t.Key == "ThreeDSecureChangePhoneNumberErrorAttemptMaximumReached_Label_Information2").FirstOrDefault().Value.Replace("|MASKED_MOBILEPHONE|", phoneNumber);

            if (mIsAttemptMaximumReached)
            {
                SecurityCodeLabel = Translations.Where(t => t.Key == "ThreeDSecureChangePhoneNumberErrorAttemptMaximumReached_Label_AttemptMaximumReachedSecurityCode").FirstOrDefault().Value;
            }
        }
        #endregion

        #region Commands
        private void SetCommands()
        {
            ResendSecurityCodeCommand = new Command(async () => await ExecuteResendCodeAsync());
        }

        private async Task ExecuteResendCodeAsync()
        {
            await ShowLoaderAsync();

            // The card must carry a link with this rel, since its Guid and Href address the OTP
            // request.
            var otpValidationUrl = mCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_phone_number_update_otp").FirstOrDefault();

            var request = new Get3DSEnrolmentOTPRequest()
            {
                PhoneNumber = mTelephoneNumber,
                Guid = otpValidationUrl.Guid,
                Href = otpValidationUrl.Href
            };

            ICardsService cardsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>();
            Get3DSEnrolmentOTPResponse threeDSChangePhoneNumberOtpRes = await cardsService.Get3DSEnrolmentOTP(request);

            // The loader is hidden before the response is handled, so error handling and
            // navigation run with the loader already gone.
            await HideLoaderAsync();
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSChangePhoneNumberOtpRes, Navigation);

            // The null-conditional checks make a null response or header skip navigation; only an
            // explicit success moves on to Step2 with the new OTP reference.
            if (threeDSChangePhoneNumberOtpRes?.Header?.IsSuccess == true)
            {
                await Navigation.PushAsync(new Step2(mCard, threeDSChangePhoneNumberOtpRes?.OTPReferenceCode, mTelephoneNumber));
            }
        }
        #endregion

        #region PROPERTIES
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        public string Information_Two
        {
            get { return mInformation_Two; }
            set { SetProperty(ref mInformation_Two, value); }
        }
        public string SecurityCodeLabel
        {
            get { return mSecurityCodeLabel; }
            set { SetProperty(ref mSecurityCodeLabel, value); }
        }
        #endregion

        #region Buttons
        public ICommand ResendSecurityCodeCommand { get; set; }
        #endregion
    }
}
