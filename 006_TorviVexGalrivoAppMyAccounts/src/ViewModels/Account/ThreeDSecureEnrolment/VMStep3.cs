/*
 * Runs the third step of a 3-D Secure enrolment: the user enters a one-time code (OTP), and the
 * page posts it to the cards service along with the OTP reference code and phone number, then
 * navigates according to the result. The constructor stores the card, phone number and reference
 * code, starts with Continue disabled, and wires the Appearing handler and both commands. Each
 * time the page appears it loads the page and global translations and builds the information text
 * around a masked phone number. The SecurityCode setter is what enables Continue. ContinueCommand
 * then pushes Step4 on success, or an error page or popup chosen from the HTTP status and response
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecureEnrolment;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Net;
using Microsoft.AppCenter.Analytics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecureEnrolment
{
    public class VMStep3 : PageViewModel
    {
        /// <summary>
        /// Not read by this view model itself; it is only passed on to Step4 and to
        /// ErrorAttemptMaximumReached.
        /// </summary>
        private bool mIsSingleCard;

        /// <summary>
        /// Kept unmasked because it is sent as PhoneNumber in the enrolment request; only the
        /// displayed text uses the masked form.
        /// </summary>
        private string mMobilePhoneNumberUnmasked;

        /// <summary>
        /// Supplied by the caller and sent back unchanged as OTPReferenceCode alongside the typed
        /// OTP.
        /// </summary>
        private string mOtpReferenceCode;

        private Dictionary<string, string> mTranslations;

        private Dictionary<string, string> mGlobalTranslations;

        private Color mContinueButtonColour;

        private bool mIsContinueButtonEnabled;

        private string mInformation;

        private string mSecurityCode;

        private VMStepsContainer mVMStepsContainer;

        public VMStep3(INavigation navigation, Page page, Card card, bool isSingleCard, string mobilePhoneNumberUnmasked, string otpReferenceCode, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            Card = card;
            VMStepsContainer = new VMStepsContainer(3, 4);
            mIsSingleCard = isSingleCard;
            mMobilePhoneNumberUnmasked = mobilePhoneNumberUnmasked;
            mOtpReferenceCode = otpReferenceCode;
            // SecurityCode starts null, so Continue begins disabled and grey; apart from here,
            // only the SecurityCode setter changes these two values.
            IsContinueButtonEnabled = false;
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_PAGE_3);
        }

        private void SetEventHandlers(Page page)
        {
            // Appearing fires each time the page becomes visible again, for example after popping
            // back from a pushed error page, so the translations are reloaded on every return.
            page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // Page-specific keys are used for the information label and the wrong-value popup,
            // while the "Global" dictionary fetched next supplies the shared OK button text.
            Translations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureEnrolmentStep3");
            GlobalTranslations = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            var value = StringOperations.MaskPhoneNumber(mMobilePhoneNumberUnmasked);
            // The "|MASKED_MOBILEPHONE|" placeholder in the translated label is replaced with the
            // masked number, so the full phone number never appears in the bound text.
            Information = Translations.Where(t => t.Key == "ThreeDSecureEnrolmentStep3_Label_Information").FirstOrDefault().Value.Replace("|MASKED_MOBILEPHONE|", value);
        }

        private void SetCommands()
        {
            ContinueCommand = new Command(async () => { await ExecuteContinueAsync(); });
            CodeNotReceivedCommand = new Command(async () => { await ExecuteCodeNotReceivedAsync(); });
        }

        private async Task ExecuteCodeNotReceivedAsync()
        {
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
                {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "code-non-recu" }
                });

            ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_PAGE_3_EVENT, GestureAction.Navigate, "code-non-recu");
            // Removes this page and returns to the previous one on the navigation stack, without
            // calling the service.
            await Navigation.PopAsync();
        }

        private async Task ExecuteContinueAsync()
        {
            // The Command has no CanExecute, so this check is what stops a submission unless
            // SecurityCode currently has exactly five characters.
            if (IsContinueButtonEnabled)
            {
                await ShowLoaderAsync();
                ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_PAGE_3_EVENT, GestureAction.Navigate, "continuer");
                // The Guid and Href of the card's "3dsecure_enrolment" link identify where the
                // enrolment request is posted.
                Link link = Card.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_enrolment").FirstOrDefault();
                Post3DSEnrolmentResponse ThreeDSEntrolmentRes = await ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ICardsService>().Post3DSEnrolment(new Post3DSEnrolmentRequest
                {
                    Guid = link.Guid,
                    Href = link.Href,
                    OTP = SecurityCode,
                    OTPReferenceCode = mOtpReferenceCode,
                    PhoneNumber = mMobilePhoneNumberUnmasked
                });
                // The loader is hidden before branching, so every outcome, including the popup,
                // runs with it already dismissed.
                await HideLoaderAsync();
                if (!ThreeDSEntrolmentRes.Header.IsSuccess)
                {
                    // A 400 response is split by ResponseMessage into four known codes, and any
                    // other message goes to the generic handler.
                    if(ThreeDSEntrolmentRes.Header.ResponseCode == HttpStatusCode.BadRequest)
                    {
                        if(ThreeDSEntrolmentRes.Header.ResponseMessage == "OTP_EMISSION_MAXIMUM_REACHED")
                        {
                            await Navigation.PushAsync(new Views.Account.ThreeDSecure.ErrorEmissionMaximumReached());
                        }
                        else if(ThreeDSEntrolmentRes.Header.ResponseMessage == "WRONG_VALUE")
                        {
                            // For WRONG_VALUE the user stays on this page after confirming the
                            // popup, and the typed code and enabled button are kept, so they can
                            // correct the code and resubmit.
                            await((App)App.CurrentApp).Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["ThreeDSecureEnrolmentStep3_WrongValuePopup_Label_ConfirmPopupTitle"], Translations["ThreeDSecureEnrolmentStep3_WrongValuePopup_Label_Information"], GlobalTranslations["OKButton"], "", null, ""));
                        }
                        else if (ThreeDSEntrolmentRes.Header.ResponseMessage == "OTP_ATTEMPT_MAXIMUM_REACHED")
                        {
                            // Too many OTP attempts leads to a page that receives the card, the
                            // single-card flag and the unmasked number, so the flow can carry on
                            // from there.
                            await Navigation.PushAsync(new ErrorAttemptMaximumReached(Card,mIsSingleCard, mMobilePhoneNumberUnmasked));
                        }
                        else if (ThreeDSEntrolmentRes.Header.ResponseMessage == "3DS_ENROLMENT_ATTEMPT_MAXIMUM_REACHED")
                        {
                            // The response message itself is passed to the error page, here always
                            // "3DS_ENROLMENT_ATTEMPT_MAXIMUM_REACHED".
                            await Navigation.PushAsync(new Views.Account.ThreeDSecure.ErrorMaximumReached(ThreeDSEntrolmentRes.Header.ResponseMessage));
                        }
                        else
                        {
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(ThreeDSEntrolmentRes, Navigation, "", "");
                        }
                    }
                    else if(ThreeDSEntrolmentRes.Header.ResponseCode == HttpStatusCode.InternalServerError || ThreeDSEntrolmentRes.Header.ResponseCode == HttpStatusCode.NotFound || ThreeDSEntrolmentRes.Header.ResponseCode == HttpStatusCode.UnsupportedMediaType)
                    {
                        // Status codes 500, 404 and 415 are all shown as the same
                        // service-unavailable page.
                        await Navigation.PushAsync(new ServiceUnavailable());
                    }
                    else
                    {
                        // Any other failing status, such as 401 or 503, goes to the shared
                        // response helper with empty extra arguments.
                        await ResponseHelper.ProcessUnsuccessfulResponseAsync(ThreeDSEntrolmentRes, Navigation, "", "");
                    }
                }
                else
                {
                    // On success the single-card flag is forwarded to the final step.
                    await Navigation.PushAsync(new Step4(mIsSingleCard));
                }
            }
        }

        public Card Card { get; set; }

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

        public VMStepsContainer VMStepsContainer
        {
            get
            {
                return mVMStepsContainer;
            }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get
            {
                return mGlobalTranslations;
            }
            set
            {
                SetProperty(ref mGlobalTranslations, value);
            }
        }

        public string Information
        {
            get
            {
                return mInformation;
            }
            set
            {
                SetProperty(ref mInformation, value);
            }
        }

        public string SecurityCode
        {
            get
            {
                return mSecurityCode;
            }
            set
            {
                // Exactly five characters enables Continue: "1234" leaves it disabled and grey,
                // "12345" enables it in olive, and typing a sixth character disables it again. The
                // button state is updated before the new value is stored.
                if (value.Length == 5)
                {
                    IsContinueButtonEnabled = true;
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                }
                else
                {
                    IsContinueButtonEnabled = false;
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                }
                SetProperty(ref mSecurityCode, value);
            }
        }

        public Color ContinueButtonColour
        {
            get
            {
                return mContinueButtonColour;
            }
            set
            {
                SetProperty(ref mContinueButtonColour, value);
            }
        }

        public bool IsContinueButtonEnabled
        {
            get
            {
                return mIsContinueButtonEnabled;
            }
            set
            {
                SetProperty(ref mIsContinueButtonEnabled, value);
            }
        }

        /// <summary>
        /// Assigned once in the constructor through SetCommands and not raised as a property
        /// change.
        /// </summary>
        public ICommand ContinueCommand { get; set; }

        public ICommand CodeNotReceivedCommand { get; set; }
    }
}
