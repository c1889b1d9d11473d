/*
 * A view model for a two-pass PIN entry page used during strong-authentication enrollment. The
 * user types a PIN of mMaxStars characters, validates it, then types it again to confirm. If the
 * two entries match, the PIN and the session flow's extra data activate the accounts. The pending
 * authentication step is then completed, credentials and the session user are stored, device DNA
 * collection may start, and a success screen is pushed. A mismatch returns to the first pass with
 * a dialog. mIsConfirm, mFirstPinCode and PinCode together hold the entry state. Translations must
 * be loaded on Appearing before the IsConfirm setter runs, because that setter indexes into them.
 */
using System.Text;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment
{
    public class VMChoosePIN : PageViewModel
    {
        private INavigation mNavigation;
        private Dictionary<string, string> mGlobalTranslations;
        /// <summary>
        /// Set at the start of a guarded validation and cleared at its end, so repeated taps during
        /// the awaited service calls are ignored.
        /// </summary>
        private bool mIsBusy = false;
        private Dictionary<string, string> mTranslations;
        private Color mValidateButtonColor;
        private bool mIsValidateEnabled;
        private VMRatingsEntryV2 mRatingsEntry;
        private string mPinCode;
        private string mHeadingText;
        private string mExplanationText;
        /// <summary>
        /// False while the first entry is typed and true while the confirmation entry is typed;
        /// written only through the IsConfirm property so the heading texts follow it.
        /// </summary>
        private bool mIsConfirm;
        /// <summary>
        /// PIN length at which validation becomes enabled; the ratings entry is built with its own
        /// literal 6, so keep both values in step.
        /// </summary>
        private int mMaxStars = 6;
        /// <summary>
        /// Holds the first entry between the two passes; it is overwritten at each first pass and
        /// is not cleared on a mismatch.
        /// </summary>
        private string mFirstPinCode = "";

        public VMChoosePIN(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            // Validation starts disabled and grey because the PinCode setter, which normally
            // drives both, has not run yet.
            IsValidateEnabled = false;
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            SetEventHandlers();
            // Must exist before PinCode is ever assigned, since the PinCode setter calls
            // UpdateStars on it.
            VMRatingsEntry = new VMRatingsEntryV2(6, true, "id", 5, 14, 15, true);
            VMRatingsEntry.PlaceholderText = "";
            // Backspace clears the whole PIN rather than one character, which also disables
            // validation again through the PinCode setter.
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteBackspaceCommand());
            SetCommands();
            // Tags the first-entry stage; the confirm and mismatch paths in ExecuteValidateAsync
            // later re-tag the page.
            SetTags();
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            CommentCommand = new Command(async () => await ExecuteShowCommentPopupAsync());
        }


        private void SetTags()
        {
            SetPageTagging(ATInternetTags.STRONG_AUTH_ENROLLMENT, new string[]
            {
                "saisie-code"
            });
        }

        private void ExecuteBackspaceCommand()
        {
            PinCode = "";
        }

        private void SetEventHandlers()
        {
            // Translations and the confirm stage are reloaded each time the page appears, not just
            // once.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        private async Task ExecuteValidateAsync()
        {
            // Only a complete PIN (IsValidateEnabled) outside a running validation proceeds; any
            // other call does nothing.
            if (IsValidateEnabled && !mIsBusy)
            {
                mIsBusy = true;

                if (!mIsConfirm)
                {
                    // Switching to confirm first updates the heading texts; clearing PinCode
                    // afterwards resets the stars and disables validation for the second entry.
                    IsConfirm = true;
                    mFirstPinCode = PinCode;
                    PinCode = "";
                    SetPageTagging(ATInternetTags.STRONG_AUTH_ENROLLMENT, new string[]
                    {
                        "confirmation-code"
                    });
                }
                else if (PinCode == mFirstPinCode)
                {
                    #region "Service Calls"
                    await ShowLoaderAsync();

                    // The flow stored in the session by the earlier login steps supplies both the
                    // activation data and the step list used below.
                    Flow flow = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow;

                    // Without extra data or a success payload, the branch at the end hides the
                    // loader and shows the generic error with an empty message.
                    if (flow.ExtraData?.Length > 0 && flow.ExtraData[0].success != null)
                    {
                        // A dynamic value, so member access and the ToObject conversion below are
                        // bound at runtime.
                        dynamic activationData = flow.ExtraData[0].success;

                        string deviceNickname = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceNickname;

                        ICredentialsService credentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();

                        // A nickname already stored in credentials is kept; only an empty one is
                        // filled from the session.
                        if (string.IsNullOrEmpty(credentialsService.DeviceNickname))
                        {
                            credentialsService.UpdateDeviceNickname(deviceNickname);
                        }

                        List<EnrollmentActivationAccount> enrollmentActivationAccountsList =
                            activationData.ToObject<List<EnrollmentActivationAccount>>();


                        // PinCode equals mFirstPinCode at this point, so either could be sent.
                        bool isSuccessful = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>()
                            .ActivateAccounts(enrollmentActivationAccountsList, deviceNickname, PinCode);

                        if (isSuccessful)
                        {
                            Thread.Sleep(1000);

                            IStrongAuthenticatonService strongAuthenticatonService = App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
                            CompleteAuthenticationRequest completeAuthenticationRequest = new CompleteAuthenticationRequest
                            {
                                StepType = flow.Steps.FirstOrDefault(s => s.Status == "TODO" && s.Action == "COMPLETE")?.Type,
                                Flow = flow,

                                Value = flow.ExtraData?[0].x_ca_tnxid
                            };

                            CompleteAuthenticationResponse completeAuthenticationResponse = await strongAuthenticatonService.CompleteAutheneticationAsync(completeAuthenticationRequest);

                            // The loader is hidden before any outcome is handled, so every branch
                            // below runs without it.
                            await HideLoaderAsync();

                            // A null response or a null header goes to the shared
                            // unsuccessful-response handling; a header that reports failure goes
                            // to the generic error page.
                            if (completeAuthenticationResponse?.Header != null)
                            {
                                if (completeAuthenticationResponse.Header.IsSuccess)
                                {
                                    // A successful header with a token completes enrollment; a
                                    // successful header without one is treated as an unfinished
                                    // enrollment below.
                                    if (completeAuthenticationResponse.TokenResponse != null)
                                    {
                                        // The device id is stored only when the first extra data
                                        // entry has one and it is non-empty.
                                        if (completeAuthenticationResponse.ExtraData?.Length > 0 && completeAuthenticationResponse.ExtraData[0].device_id_galrivo != null)
                                        {
                                            string deviceIdGalrivo = (string)completeAuthenticationResponse.ExtraData[0].device_id_galrivo;
                                            if (!string.IsNullOrEmpty(deviceIdGalrivo))
                                            {
                                                credentialsService.UpdateDeviceIdGalrivo(deviceIdGalrivo);
                                            }
                                        }

                                        GetTokenResponse getTokenResponse = completeAuthenticationResponse.TokenResponse;
                                        // Marks the device as enrolled: the unenrollment flag is
                                        // cleared, and the token's Ino and the login identifier
                                        // are saved as the enrolled user.
                                        credentialsService.IsUnenrollmentRequested = false;
                                        credentialsService.UpdateIno(getTokenResponse.Ino);
                                        credentialsService.UpdateEnrolledUserId(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().IdentifierUsedForLogin);
                                        // Replaces the session's current user with the identity
                                        // fields from the token response.
                                        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser = new User
                                        {
                                            Id = getTokenResponse.Id,
                                            SubscriberKey = getTokenResponse.SubscriberKey,
                                            IdentifierType = getTokenResponse.IdentifierType,
                                            PersonNumber = getTokenResponse.PersonNumber,
                                            SecureId = getTokenResponse.SecureId
                                        };


                                        //Send DNA
                                        ICollectDeviceDNA collectDeviceDNA = App.CurrentApp.Handler.MauiContext.Services.GetService<ICollectDeviceDNA>();

                                        // DNA is collected only when the session has none yet and
                                        // the library reports support; the callback runs later,
                                        // and navigation at the end of this branch does not wait
                                        // for it.
                                        if (string.IsNullOrEmpty(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA) && collectDeviceDNA.IsDeviceDNALibrarySupported())
                                        {
                                            collectDeviceDNA.StartDeviceDNACollection(async (string dna) =>
                                            {
                                            //update DeviceDNA
                                            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA = dna;

                                            //update encoded DeviceDNA
                                            try
                                                {
                                                    // The DNA string is UTF-8 encoded, gzip-compressed,
                                                    // then Base64-encoded; for example, a 23-byte
                                                    // compressed result becomes 32 Base64 characters, as
                                                    // every 3 bytes map to 4 characters with padding.
                                                    byte[] byteDna = Encoding.UTF8.GetBytes(dna);
                                                    using (var MemoryStream = new MemoryStream())
                                                    {
                                                        using (var GZipStream = new System.IO.Compression.GZipStream(MemoryStream, System.IO.Compression.CompressionMode.Compress))
                                                        {
                                                            GZipStream.Write(byteDna, 0, byteDna.Length);
                                                        }
                                                        // ToArray is read only after the GZipStream block
                                                        // has disposed, so the compressed data has been
                                                        // fully written to the memory stream.
                                                        string encodedDnaAux = Convert.ToBase64String(MemoryStream.ToArray());
                                                        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNAEncoded = encodedDnaAux;
                                                    }
                                                }
                                                catch
                                                {
                                                    // Any failure while encoding leaves the encoded
                                                    // value empty, while the raw DNA set above stays in
                                                    // the session.
                                                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNAEncoded = "";
                                                }
                                            });
                                        }

                                        await mNavigation.PushAsync(new Step3GreenScreen(true, PinCode));
                                    }
                                    else
                                    {
                                        // Looks up the status of the SCA_ENROLL step in the
                                        // returned flow, using an empty string when the flow,
                                        // steps or step are missing.
                                        string stepStatus = completeAuthenticationResponse.Flow?.Steps?.FirstOrDefault(s => s.Type == "SCA_ENROLL")?.Status ?? "";
                                        Dictionary<string, string> genericErrorTranslations = await App.CurrentApp.Handler.MauiContext.Services
                                            .GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                                        // For example, status "PENDING" shows the safety label,
                                        // while any other status, including the empty fallback,
                                        // shows no message.
                                        string message = stepStatus == "PENDING"
                                            ? genericErrorTranslations["GenericError_Label_NotCompletedForSafety"]
                                            : "";
                                        await RedirectToGenericErrorPage(message);
                                    }
                                }
                                else
                                {
                                    await RedirectToGenericErrorPage("");
                                }
                            }
                            else
                            {
                                // Reached when the response or its header is null; both extra
                                // arguments are passed as empty strings.
                                await ResponseHelper.ProcessUnsuccessfulResponseAsync(completeAuthenticationResponse, mNavigation, "", "");
                            }
                        }
                        else
                        {
                            await HideLoaderAsync();
                            await RedirectToGenericErrorPage("");
                        }
                    }
                    else
                    {
                        await HideLoaderAsync();
                        await RedirectToGenericErrorPage("");
                    }
                    #endregion
                }
                else
                {
                    // On a mismatch, the page returns to the first-entry stage with an empty
                    // field, so the user must type both entries again.
                    IsConfirm = false;
                    PinCode = "";
                    SetPageTagging(ATInternetTags.STRONG_AUTH_ENROLLMENT, new string[]
                    {
                        "ko"
                    });
                    // The dialog receives ShowPinKeyboardCommand as its command, alongside the
                    // translated heading, text and OK label.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation,
                        new VMConfirmDialog(Translations["ChoosePINCode_Heading_ErrorCodesNotMatching"],
                            Translations["ChoosePINCode_Label_ErrorCodesNotMatching"], mGlobalTranslations["OKButton"],
                            "",
                            ShowPinKeyboardCommand, ""));
                }

                // Reached after every branch of the guarded block, which re-allows validation.
                mIsBusy = false;
            }
        }

        private async Task RedirectToGenericErrorPage(string errorMessage)
        {
            // The error page's command pops back to the navigation root; the page title comes from
            // this page's translations.
            await mNavigation.PushAsync(new GenericError(new Command(async () => await RedirectToHomePage()), errorMessage, Translations["ChoosePINCode_Title"]));
        }

        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();

        }

        private async Task ExecuteShowCommentPopupAsync()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation,
                new VMConfirmDialog(Translations["ChoosePINCode_Heading_HowToPopup"],
                    Translations["ChoosePINCode_Label_HowToPopupInfo"], mGlobalTranslations["OKButton"],
                    ""));
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task LoadTranslationsAsync()
        {
            // Translations are assigned before IsConfirm is reset because the IsConfirm setter
            // reads keys from this dictionary.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("ChoosePINCode");
            mGlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetPageTranslationsDictionaryAsync("Global");
            // Resets to the first-entry stage on every appearance; PinCode and mFirstPinCode are
            // left as they were.
            IsConfirm = false;
        }

        #region "Public"
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        public Color ValidateButtonColour
        {
            get { return mValidateButtonColor; }
            set { SetProperty(ref mValidateButtonColor, value); }
        }

        public bool IsValidateEnabled
        {
            get { return mIsValidateEnabled; }
            set { SetProperty(ref mIsValidateEnabled, value); }
        }

        public VMRatingsEntryV2 VMRatingsEntry
        {
            get { return mRatingsEntry; }
            set { SetProperty(ref mRatingsEntry, value); }
        }
        public string PinCode
        {
            get { return mPinCode; }
            // Every assignment redraws the stars and recomputes validation; for example, "12345"
            // gives a grey, disabled button and "123456" an olive, enabled one, because only a
            // length equal to mMaxStars enables it.
            set
            {
                SetProperty(ref mPinCode, value);

                VMRatingsEntry.UpdateStars(PinCode, "green");

                if (value.Length == mMaxStars)
                {
                    ValidateButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsValidateEnabled = true;
                }
                else
                {
                    ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsValidateEnabled = false;
                }
            }
        }

        public string HeadingText
        {
            get { return mHeadingText; }
            set { SetProperty(ref mHeadingText, value); }
        }

        public string ExplanationText
        {
            get { return mExplanationText; }
            set { SetProperty(ref mExplanationText, value); }
        }

        public bool IsConfirm
        {
            get { return mIsConfirm; }
            // Each change selects the heading and explanation texts for the first or the
            // confirmation entry, so Translations must be loaded before this setter runs.
            set
            {
                SetProperty(ref mIsConfirm, value);

                if (value)
                {
                    HeadingText = Translations["ChoosePINCode_Label_HeadingConfirm"];
                    ExplanationText =
                        Translations["ChoosePINCode_Label_PINExplanationConfirm"];
                }
                else
                {
                    HeadingText = Translations["ChoosePINCode_Label_Heading"];
                    ExplanationText = Translations["ChoosePINCode_Label_PINExplanation"];
                }
            }
        }

        /// <summary>
        /// Bound by the page to the validate button; it runs ExecuteValidateAsync, which checks
        /// IsValidateEnabled itself.
        /// </summary>
        public System.Windows.Input.ICommand ValidateCommand { get; set; }

        /// <summary>
        /// Shows the how-to popup with translated heading, text and OK label.
        /// </summary>
        public System.Windows.Input.ICommand CommentCommand { get; set; }

        public System.Windows.Input.ICommand ShowPinKeyboardCommand { get; set; }
        #endregion
    }
}
