/*
 * Backs the screen that shows the phone number on file and lets the user confirm it or switch to
 * editing. The constructor reads the first ExtraData entry of the session flow, turns masked_phone
 * into an HTML snippet for display and makes phone_code start with "+", defaulting to "+33". Each
 * appearance reloads translations and rebuilds the entry field from ChosenPhoneNumber, and the
 * entry's edits flow back into ChosenPhoneNumber. Validating sends the session flow to request a
 * phone OTP, stores the returned flow in the session and hands over to StrongAuthHelper. Errors
 * lead to GenericError pages whose button pops to the root.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation
{
    public class VMViewPhoneNumber : PageViewModel
    {
        private INavigation mNavigation;
        /// <summary>
        /// Resolved once in the constructor. It is both read here for the phone data and written
        /// after a successful OTP request.
        /// </summary>
        private ISessionService mSessionService;
        private bool mIsBusy;
        private Dictionary<string, string> mTranslations;
        private string mChosenPhoneCode;
        private string mChosenPhoneNumber;
        private VMCustomEntryFieldV2 mVMEntryPhoneNumber;
        /// <summary>
        /// Holds a two-value collection (2, 2). It is assigned in the constructor and again, as a
        /// new instance, on each appearance.
        /// </summary>
        private DoubleCollection mBorderType;

        public VMViewPhoneNumber(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            DoubleCollection doubleCollection = new DoubleCollection();
            doubleCollection.Add(2);
            doubleCollection.Add(2);
            BorderType = doubleCollection;
            // Without ExtraData neither value is set here, so ChosenPhoneNumber stays null and the
            // code falls back to "+33" below.
            if (mSessionService?.Flow?.ExtraData != null && mSessionService.Flow.ExtraData.Length > 0)
            {
                ChosenPhoneNumber = (string)mSessionService.Flow.ExtraData[0].masked_phone;
                if (!string.IsNullOrEmpty(ChosenPhoneNumber))
                {
                    // For example, "06XXXXXX12" becomes "06******12". Its leading 0 is then split
                    // off into a bold "(0) ", giving "<strong>(0) </strong>6******12", and the
                    // result is wrapped in an html body with fixed font styling.
                    if (ChosenPhoneNumber.Contains("X"))
                    {
                        ChosenPhoneNumber = ChosenPhoneNumber.Replace("X", "*");
                    }
                    if (ChosenPhoneNumber.StartsWith("0"))
                    {
                        ChosenPhoneNumber = "<strong>(0) </strong>" + ChosenPhoneNumber.Remove(0, 1);
                    }
                    ChosenPhoneNumber = "<html><body style=\"font-family: Arial; font-size:16; color: #9d9d9d;\">" + ChosenPhoneNumber + "</body></html>";
                }
                // The code is read even when masked_phone is empty.
                ChosenPhoneCode = (string)mSessionService.Flow.ExtraData[0].phone_code;
            }
            mNavigation = navigation;
            SetEventHandlers();
            SetCommands();
            SetTags();
            // Normalisation runs after the handlers and tags are set. An empty code becomes "+33",
            // "33" becomes "+33", and "+44" stays unchanged.
            if (string.IsNullOrEmpty(ChosenPhoneCode))
            {
                ChosenPhoneCode = "+33";
            }
            else
            {
                if (!ChosenPhoneCode.StartsWith("+"))
                {
                    ChosenPhoneCode = "+" + ChosenPhoneCode;
                }
            }
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            EditCommand = new Command(async () => await ExecuteEdit());
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, new string[] { "validation" });
        }

        private void SetEventHandlers()
        {
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task ExecuteValidateAsync()
        {
            // Re-entry returns at once, so only one OTP request runs at a time.
            if (mIsBusy) 
            { 
                return;
            }
            mIsBusy = true;

            await ShowLoaderAsync();
            InitPhoneOTPRequest initOTPReq = new InitPhoneOTPRequest();
            // The request carries whatever flow is currently in the session, which
            // VMPhoneValidationProposal replaced after its successful call.
            initOTPReq.Flow = mSessionService.Flow;
            InitPhoneOTPResponse initOTPRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().InitPhoneOTPAsync(initOTPReq);
            await HideLoaderAsync();

            if (initOTPRes != null && initOTPRes.Header != null)
            {
                if (initOTPRes.Header.IsSuccess)
                {
                    // The session flow is replaced before GoToNextStep so that the next step works
                    // from the flow returned by the OTP request.
                    mSessionService.Flow = initOTPRes.Flow;
                    await StrongAuthHelper.GoToNextStep(mNavigation, false);
                }
                else
                {
                    Dictionary<string, string> genericErrorTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                    // Only BadRequest with IDENTIFIER_TEMPO_BLOCKED gets the blocked-account label
                    // and "ko-bloque-af" tagging. Any other failure shows an empty message and
                    // empty tagging.
                    if (initOTPRes.Header.ResponseCode == HttpStatusCode.BadRequest && initOTPRes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                    {
                        string tagging = string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko-bloque-af");
                        await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), genericErrorTranslations["GenericError_Label_BlockedAccount"], Translations["ViewAndEditPhoneNumber_Title"], tagging));
                    }
                    else
                    {

                        await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), "", Translations["ViewAndEditPhoneNumber_Title"], ""));
                    }
                }
                
            }
            else
            {
                // Reached for a null response or a response without a header.
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(initOTPRes, mNavigation);
            }

            mIsBusy = false;
        }

        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();
        }

        /// <summary>
        /// Pushes EditPhoneNumber with true and without animation. It is reached both from
        /// EditCommand and from the entry field's icon tap.
        /// </summary>
        private async Task ExecuteEdit()
        {
            await mNavigation.PushAsync(new EditPhoneNumber(true), false);
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
            DoubleCollection doubleCollection = new DoubleCollection();
            doubleCollection.Add(2);
            doubleCollection.Add(2);
            BorderType = doubleCollection;
        }

        private async Task LoadTranslationsAsync()
        {
            // Translations must be assigned before the entry is rebuilt because the entry's title
            // reads from them.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ViewAndEditPhoneNumber");

            // The entry field is rebuilt on every appearance with ChosenPhoneNumber, stripped of markup, as text, so
            // edits typed into the previous instance are replaced.
            VMEntryPhoneNumber = new VMCustomEntryFieldV2
            {
                Text = Regex.Replace(ChosenPhoneNumber ?? "", "<[^>]+>", ""),
                Title = Translations["ViewAndEditPhoneNumber_Label_PhonePlaceholder"],
                EntryChangedCommand = new Command(() => UpdatePhoneNumber()),
                IconTappedCommand = new Command(async () => await ExecuteEdit()),
                Keyboard = Keyboard.Numeric,
                ShowButton = true
            };
        }

        private void UpdatePhoneNumber()
        {
            // Whatever the entry holds replaces ChosenPhoneNumber, so the HTML formatting is gone
            // from then on. For example, the formatted "06******12" appears in the entry as "(0)
            // 6******12", and any text typed there becomes the new value. Stripping the markup on
            // the next appearance leaves that plain text unchanged.
            ChosenPhoneNumber = VMEntryPhoneNumber?.Text ?? "";
        }

        #region Properties

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public string ChosenPhoneCode
        {
            get => mChosenPhoneCode;
            set => SetProperty(ref mChosenPhoneCode, value);
        }

        public string ChosenPhoneNumber
        {
            get => mChosenPhoneNumber;
            set => SetProperty(ref mChosenPhoneNumber, value);
        }

        public VMCustomEntryFieldV2 VMEntryPhoneNumber
        {
            get => mVMEntryPhoneNumber;
            set => SetProperty(ref mVMEntryPhoneNumber, value);
        }

        public DoubleCollection BorderType
        {
            get => mBorderType;
            set => SetProperty(ref mBorderType, value);
        }

        #endregion

        #region Commands

        public ICommand ValidateCommand { get; set; }
        public ICommand EditCommand { get; set; }

        #endregion
    }
}
