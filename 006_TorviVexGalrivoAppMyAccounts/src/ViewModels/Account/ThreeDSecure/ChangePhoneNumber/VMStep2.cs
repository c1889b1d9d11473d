/*
 * Confirms a 3-D Secure phone number change on a card by submitting the security code the user
 * received. The constructor stores the card, the reference code and the new number, starts with
 * the continue button disabled, tags the page, hooks page appearance and builds both commands.
 * Each time the page appears, it loads page and global translations and builds the information
 * text around the masked number. Continue posts the code to the card's update link and routes on
 * the response: Step3 on success, a dedicated page or popup for known bad-request messages, and a
 * shared helper otherwise. Code-not-received goes back one page.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.ThreeDSecure.ChangePhoneNumber;
using TorviVex.Galrivo.App.MyAccounts.Web.Cards;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ThreeDSecure.ChangePhoneNumber
{
    public class VMStep2 : PageViewModel
    {
        #region Properties

        /// <summary>
        /// Page-specific and global translation dictionaries; they stay null until the first
        /// appearance finishes loading them, and the continue error popup reads keys from both.
        /// </summary>
        Dictionary<string, string> mTranslations;
        Dictionary<string, string> mGlobalTranslations;
        Microsoft.Maui.Graphics.Color mContinueButtonColour;
        bool mIsContinueButtonEnabled;
        string mInformation ;
        string mSecurityCode ;
        VMStepsContainer mVMStepsContainer;
        /// <summary>
        /// Reference code supplied by the page that pushed this one; it is sent together with the
        /// typed code so the server can match the two.
        /// </summary>
        private string mOtpReferenceCode;
        private string mTelephoneNumber;

        public Model.Cards.Card Card { get; set; }
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }

        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }

        public string Information
        {
            get => mInformation;
            set => SetProperty(ref mInformation, value);
        }
        public string SecurityCode
        {
            get => mSecurityCode;
            set
            {
                // The button is enabled only when the code has exactly five characters, for
                // example "12345", and then uses the brightOlive resource colour. A length of 4 or
                // 6 disables it and uses pinkishGrey. Both flags are updated before the new code
                // is stored.
                if (value.Length == 5)
                {
                    IsContinueButtonEnabled = true;
                    ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
                }
                else
                {
                    IsContinueButtonEnabled = false;
                    ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
                }

                SetProperty(ref mSecurityCode, value);
            }
        }

        public Microsoft.Maui.Graphics.Color ContinueButtonColour { get => mContinueButtonColour; set => SetProperty(ref mContinueButtonColour, value); }
        public bool IsContinueButtonEnabled { get => mIsContinueButtonEnabled; set => SetProperty(ref mIsContinueButtonEnabled, value); }
        #endregion

        #region Commands            
        public ICommand ContinueCommand { get; set; }
        public ICommand CodeNotReceivedCommand { get; set; }

        #endregion

        #region Constructors
        public VMStep2(Microsoft.Maui.Controls.INavigation navigation, Microsoft.Maui.Controls.Page page, Model.Cards.Card card, string otpReferenceCode, string telephoneNumber, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            Card = card;
            mTelephoneNumber = telephoneNumber;
            mOtpReferenceCode = otpReferenceCode;
            VMStepsContainer = new VMStepsContainer(2, 3);
            // The SecurityCode setter has not run yet, so this sets up the same disabled, grey
            // state that an incomplete code would produce.
            IsContinueButtonEnabled = false;
            ContinueButtonColour = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            SetTags();
            SetEventHandlers(page);
            SetCommands();
        }

        #endregion

        #region Constructor Methods
        void SetTags()
        {
            SetPageTagging(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_2);
        }
        void SetEventHandlers(Microsoft.Maui.Controls.Page page)
        {
            // The handler runs on every appearance, not just the first, so translations and the
            // information text are rebuilt each time the page is shown again, such as after
            // returning from an error page.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await HideLoaderAsync();
        }

        async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ThreeDSecureChangePhoneNumberStep2");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            // Only the masked form of the number is shown, and it replaces the
            // |MASKED_MOBILEPHONE| placeholder in the Information2 label.
            var phoneNumber = StringOperations.MaskPhoneNumber(mTelephoneNumber);
            Information = Translations.Where(t => t.Key == "ThreeDSecureChangePhoneNumberStep2_Label_Information2").FirstOrDefault().Value.Replace("|MASKED_MOBILEPHONE|", phoneNumber);
        }

        void SetCommands()
        {
            // The commands have no CanExecute check, so they can still be invoked while the button
            // is disabled; the guard in ExecuteContinueAsync prevents submission in that case.
            ContinueCommand = new Microsoft.Maui.Controls.Command(async () =>
            {
                await ExecuteContinueAsync();
            });

            CodeNotReceivedCommand =  new Microsoft.Maui.Controls.Command(async () =>
            {
                await ExecuteCodeNotReceivedAsync();
            });
        }
        #endregion


        #region Command Methods
        async Task ExecuteCodeNotReceivedAsync()
        {
            //Tag
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_2_EVENT, GestureAction.Navigate, "code-non-recu");
            // Removes this page from the navigation stack and returns to whatever page pushed it.
            await Navigation.PopAsync();
        }
        async Task ExecuteContinueAsync()
        {
            // Repeats the five-character rule from the SecurityCode setter, so a tap on a disabled
            // button does nothing.
            if(IsContinueButtonEnabled)
            {
                //Tag
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags._3DS_MAJ_TÉLÉPHONE_PAGE_2_EVENT, GestureAction.Navigate, "continuer");

                await ShowLoaderAsync();
                // The first link on the card's 3-D Secure data whose Rel is
                // 3dsecure_phone_number_update provides the Guid and Href that the request is
                // posted to.
                var link = Card.ThreeDSecure.Links.Where(l=>l.Rel=="3dsecure_phone_number_update").FirstOrDefault();
                Post3DSUpdatePhoneResponse threeDSChangePhoneNumberRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICardsService>().Post3DSUpdatePhone(new Post3DSUpdatePhoneRequest() { Guid = link.Guid, Href = link.Href, OTP = SecurityCode, OTPReferenceCode = mOtpReferenceCode, PhoneNumber = mTelephoneNumber });
                // The loader is hidden before branching, so the error pages, the popup and Step3
                // are not shown underneath it.
                await HideLoaderAsync();
                if (!threeDSChangePhoneNumberRes.Header.IsSuccess)
                {
                    // Specific server messages are checked only on a bad-request status; every
                    // other failing status goes straight to the shared response helper.
                    if (threeDSChangePhoneNumberRes.Header.ResponseCode == HttpStatusCode.BadRequest)
                    {
                        if (threeDSChangePhoneNumberRes.Header.ResponseMessage == "OTP_EMISSION_MAXIMUM_REACHED")
                        {
                            await Navigation.PushAsync(new ErrorEmissionMaximumReached());
                        }
                        else if (threeDSChangePhoneNumberRes.Header.ResponseMessage == "WRONG_VALUE")
                        {
                            // A wrong code shows a single-button popup built from the page's
                            // WrongValuePopup texts and the global OK label. The user stays on
                            // this page and can type the code again.
                            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["ThreeDSecureChangePhoneNumberStep2_WrongValuePopup_Label_ConfirmPopupTitle"], Translations["ThreeDSecureChangePhoneNumberStep2_WrongValuePopup_Label_Information"], GlobalTranslations["OKButton"], "", null, "", 260, 16, "8a000000"));
                        }
                        else if (threeDSChangePhoneNumberRes.Header.ResponseMessage == "OTP_ATTEMPT_MAXIMUM_REACHED")
                        {
                            // Reaching the attempt limit opens a page that receives the card and
                            // the new number, so it has what it needs to continue the flow.
                            await Navigation.PushAsync(new ErrorAttemptMaximumReached(Card, mTelephoneNumber, true));
                        }
                        else if (threeDSChangePhoneNumberRes.Header.ResponseMessage == "TEL_CHANGE_MAXIMUM_REACHED")
                        {
                            // The response message is passed as it stands to the generic
                            // maximum-reached page.
                            await Navigation.PushAsync(new ErrorMaximumReached(threeDSChangePhoneNumberRes.Header.ResponseMessage));
                        } 
                        else
                        {
                            // Bad-request messages that are not recognised are handled in the same
                            // way as any other failure.
                            await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSChangePhoneNumberRes, Navigation);
                        }
                    }
                    else
                    {
                        await ResponseHelper.ProcessUnsuccessfulResponseAsync(threeDSChangePhoneNumberRes, Navigation);
                    }
                }
                else
                {
                    // Only a successful response moves forward to Step3; no other branch opens it.
                    await Navigation.PushAsync(new Step3());
                }
            }
        }
        #endregion
    }
}
