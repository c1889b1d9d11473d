/*
 * Handles the enrolment page shown after too many wrong codes: it shows the masked phone number
 * and lets the customer ask for a new one-time code. The unmasked number stays in a field, is sent
 * in the code request and is handed to Step3; only the masked form reaches the screen. The request
 * goes to the address in the card's 3dsecure_enrolment_otp link. On success, Step3 receives the
 * card, the single-card flag, the number and the OTP reference code.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    /// <summary>
    /// Enrolment screen shown after too many code attempts: resends a one-time code to the same
    /// number and goes on to Step3, as the enrolment's Step2 does.
    /// </summary>
    public class VMErrorAttemptMaximumReached : PageViewModel
    {
        private Card mCard;
        private bool mIsSingleCard;
        /// <summary>
        /// Needed in full by the code request and by Step3; the page text uses only its masked
        /// form.
        /// </summary>
        private string mMobilePhoneNumberUnmasked;
        private Dictionary<string, string> mTranslations;
        private string mInformation;

        public VMErrorAttemptMaximumReached(INavigation navigation, Page page, Card card, bool isSingleCard, string mobilePhoneNumberUnmasked, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCard = card;
            mIsSingleCard = isSingleCard;
            mMobilePhoneNumberUnmasked = mobilePhoneNumberUnmasked;
            Analytics.TrackEvent(GetType().FullName);
            // Translations reload on each appearance, so the masked number text is rebuilt each
            // time the page shows.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
            ResendSecurityCodeCommand = new Command(async () => await ExecuteResendCodeAsync());
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentErrorAttemptMaximumReached");
            // The number the code went to, masked, in place of the placeholder.
            Information = Translations.GetValueOrDefault("ThreeDSecureEnrolmentErrorAttemptMaximumReached_Label_Information")?.Replace("|MASKED_MOBILEPHONE|", PhoneNumbersHelper.MaskPhoneNumber(mMobilePhoneNumberUnmasked));
            await HideLoaderAsync();
        }

        private async Task ExecuteResendCodeAsync()
        {
            await ShowLoaderAsync();
            // The first link with that rel supplies the Guid and Href of the code request.
            var link = mCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_enrolment_otp").FirstOrDefault();
            Get3DSEnrolmentOTPResponse otpResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Get3DSEnrolmentOTP(new Get3DSEnrolmentOTPRequest
            {
                PhoneNumber = mMobilePhoneNumberUnmasked,
                Guid = link.Guid,
                Href = link.Href
            });
            await HideLoaderAsync();
            // Error handling for a failed response runs before the success check, which then only
            // decides whether Step3 opens.
            await ResponseHelper.ProcessUnsuccessfulResponseAsync(otpResponse, Navigation);
            if (otpResponse.Header.IsSuccess)
            {
                await Navigation.PushAsync(new Step3(mCard, mIsSingleCard, mMobilePhoneNumberUnmasked, otpResponse?.OTPReferenceCode));
            }
        }

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public string Information
        {
            get { return mInformation; }
            set { SetProperty(ref mInformation, value); }
        }

        public ICommand ResendSecurityCodeCommand { get; set; }
    }
}
