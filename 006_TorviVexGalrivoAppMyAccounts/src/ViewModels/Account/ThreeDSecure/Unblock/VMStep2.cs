/*
 * Page view model for the second step of unblocking a card's 3-D Secure service. Each time the
 * page appears it loads translations behind a loader and builds an information text containing the
 * card's masked phone number. It enables continuing only while the entered security code is
 * exactly five characters long. Continuing posts that code with the stored OTP reference code to
 * the card's unblocking link, then goes to the next step or to an error page or popup depending on
 * the response header. The constructor sets tracking first, then the Appearing handler, then the
 * commands.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.Unblock;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.Unblock
{
    public class VMStep2 : PageViewModel
    {
        #region Fields
        /// <summary>
        /// Reference code received at construction; it is sent with the entered code so the service
        /// can match the two.
        /// </summary>
        private string mOtpReferenceCode;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;
        private Color mContinueButtonColour;
        private bool mIsContinueButtonEnabled;
        private string mInformation_Two;
        private VMStepsContainer mVMStepsContainer;
        private string mSecurityCode;
        #endregion

        #region Constructors
        /// <summary>
        /// The card must carry ThreeDSecure data with a masked phone number, a phone number and a
        /// link whose Rel is "3dsecure_unblocking", because later steps read them without checks.
        /// </summary>
        public VMStep2(INavigation navigation, Page page, Card selectedcard, string otpReferenceCode, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            //Information
            SelectedCard = selectedcard;
            mOtpReferenceCode = otpReferenceCode;

            //Steps
            VMStepsContainer = new VMStepsContainer(2, 3);

            //Continue button
            IsContinueButtonEnabled = false;
            // Starts in the disabled grey state, the same one the SecurityCode setter applies to
            // any code that is not five characters long.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            //Set up tracking
            SetTags();

            //Set event handlers
            SetEventHandlers(page);

            //Set commands
            SetCommands();
        }
        #endregion

        #region Methods
        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags._3DS_DÉBLOCAGE_PAGE_2);
        }

        private void SetEventHandlers(Page page)
        {
            // The handler stays attached for the page's lifetime, so translations reload every
            // time the page appears again, for example after an error page pushed from here is
            // closed.
            page.Appearing += async (object sender, System.EventArgs e) =>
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
            ITranslationService translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            Translations = await translationService.GetPageTranslationsDictionaryAsync("ThreeDSecureUnblockStep2");
            GlobalTranslations = await translationService.GetPageTranslationsDictionaryAsync("Global");

            // Replaces the placeholder in the translated label with the masked number; for
            // example, "Sent to |MASKED_MOBILEPHONE|" and "06 ** ** 12" give "Sent to 06 ** **
            // 12".
            Information_Two = Translations.Where(t => t.Key == "ThreeDSecureUnblockStep2_Label_SecurityCodeInformation2").FirstOrDefault().Value.Replace("|MASKED_MOBILEPHONE|", SelectedCard.ThreeDSecure.MaskedPhoneNumber);
        }

        private void SetCommands()
        {
            //Continue command
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

            //Code not received command
            CodeNotReceivedCommand = new Command(async () =>
            {
                await ExecuteCodeNotReceivedAsync();
            });
        }

        private async Task ExecuteContinueAsync()
        {
            // The command itself is always executable, so this flag check is what ignores taps
            // while the code is not five characters long.
            if (IsContinueButtonEnabled)
            {
                await ShowLoaderAsync();

                //Send analytics
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                    { "ACTION", "Navigate" },
                    { "BUTTON", "continuer" }
                });

                //Send tagging
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_DÉBLOCAGE_PAGE_2_EVENT, GestureAction.Navigate, "continuer");

                //Get link
                TorviVex.Galrivo.App.MyAccounts.Model.Common.Link link = SelectedCard.ThreeDSecure.Links.Where(l => l.Rel == "3dsecure_unblocking").FirstOrDefault();

                //Call service
                Post3DSUnblockingResponse threeDSUnblockRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Post3DSUnblocking(new Post3DSUnblockingRequest
                {
                    Guid = link.Guid,
                    Href = link.Href,
                    OTP = SecurityCode,
                    OTPReferenceCode = mOtpReferenceCode,
                    PhoneNumber = SelectedCard.ThreeDSecure.PhoneNumber
                });

                // The loader is hidden before any branch below, so every navigation or popup opens
                // without it.
                await HideLoaderAsync();

                // Only a failed response with status 400 is routed by its message text; other
                // failures, and 400 responses with an unlisted message, go to the shared response
                // helper.
                if (!threeDSUnblockRes.Header.IsSuccess)
                {
                    if (threeDSUnblockRes.Header.ResponseCode == HttpStatusCode.BadRequest)
                    {
                        if (threeDSUnblockRes.Header.ResponseMessage == "OTP_EMISSION_MAXIMUM_REACHED")
                        {
                            // Pushed on top of this page when the service reports that the maximum
                            // number of code sends has been reached.
                            await Navigation.PushAsync(new Views.Account.ThreeDSecure.ErrorEmissionMaximumReached());
                        }
                        else if (threeDSUnblockRes.Header.ResponseMessage == "WRONG_VALUE")
                        {
                            // A wrong code only shows a popup with the translated title, text and
                            // OK label, so the user stays on this page and can type the code
                            // again.
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                            Navigation,
                                new VMConfirmDialog(
                                    Translations["ThreeDSecureUnblockStep2_WrongValuePopup_Label_ConfirmPopupTitle"],
                                    Translations["ThreeDSecureUnblockStep2_WrongValuePopup_Label_Information"],
                                    GlobalTranslations["OKButton"],
                                    "",
                                    null,
                                    "",
                                    260d,
                                    16d,
                                    "8a000000",
                                    ""));
                        }
                        else if (threeDSUnblockRes.Header.ResponseMessage == "OTP_ATTEMPT_MAXIMUM_REACHED")
                        {
                            // When the maximum number of attempts is reached, a different error
                            // page is pushed and given the card and the flag true.
                            await Navigation.PushAsync(new ErrorAttemptMaximumReached(SelectedCard, true));
                        }
                        else
                        {
                            // Any other 400 message gets the same generic handling as non-400
                            // failures, with empty strings for the helper's last two arguments.
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSUnblockRes, Navigation, "", "");
                        }
                    }
                    else
                    {
                        await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSUnblockRes, Navigation, "", "");
                    }
                }
                else
                {
                    // On success the next step is pushed and given only the card's public
                    // representation.
                    await Navigation.PushAsync(new Step3(SelectedCard.PublicRepresentation));
                }
            }
        }

        /// <summary>
        /// Records the tap in both trackers with the "code-non-recu" label before leaving the page.
        /// </summary>
        private async Task ExecuteCodeNotReceivedAsync()
        {
            //Send analytics
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> {
                        { "ACTION", "Navigate" },
                        { "BUTTON", "code-non-recu" }
                    });

            //Send tagging
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_DÉBLOCAGE_PAGE_2_EVENT, GestureAction.Navigate, "code-non-recu");

            // Pops this page, returning to whichever page is beneath it in the navigation stack.
            await Navigation.PopAsync();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Plain auto-property without change notification; it is set once in the constructor and
        /// read by translations and commands.
        /// </summary>
        public Card SelectedCard { get; set; }
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }
        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }
        public Dictionary<string, string> GlobalTranslations
        {
            get { return mGlobalTranslations; }
            set { SetProperty(ref mGlobalTranslations, value); }
        }
        public string Information_Two
        {
            get { return mInformation_Two; }
            set { SetProperty(ref mInformation_Two, value); }
        }
        /// <summary>
        /// The setter recomputes the button state on each change: "1234" gives disabled and grey,
        /// "12345" gives enabled and the "brightOlive" colour, and "123456" gives disabled again.
        /// </summary>
        public string SecurityCode
        {
            get { return mSecurityCode; }
            set
            {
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
                // The button properties are updated before the code itself is stored, so their
                // change notifications are raised before the code's own.
                SetProperty(ref mSecurityCode, value);
            }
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
        /// <summary>
        /// Both commands are assigned once by SetCommands during construction; each wraps an async
        /// method.
        /// </summary>
        public ICommand ContinueCommand { get; set; }
        public ICommand CodeNotReceivedCommand { get; set; }
        #endregion
    }
}
