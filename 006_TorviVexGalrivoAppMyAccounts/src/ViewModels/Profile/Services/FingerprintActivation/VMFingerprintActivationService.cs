/*
 * A view model for a page where the user proves their identity, with a five-character access code
 * typed on a numeric keypad or with a password, and then a caller-supplied activation command
 * runs. The constructor resolves the translation, session and credentials services, picks a
 * tracking origin from its two flags, and wires the keypad, backspace and Continue commands. Each
 * time the page appears, it reads the device's biometric type, which selects both the picture
 * shown and the translation page to load, and it rebuilds the password entry. Continue checks the
 * access code if one was typed and otherwise the password, through a two-step token exchange. On
 * success it stores the typed secret as the session password and runs the activation command; on a
 * rejected credential it shows a wrong-credentials dialog.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using Microsoft.Maui.Devices;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.FingerprintActivation
{
    public class VMFingerprintActivationService : PageViewModel
    {

        /// <summary>
        /// The origin label is set once in the constructor and sent as an analytics property key
        /// both there and on each Continue, so both events carry the same origin.
        /// </summary>
        private string trackingFrom = "";

        public VMFingerprintActivationService(INavigation navigation, Page page, ICommand activateCommand, bool fromProfile, bool fromActivationProcess, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            mFromProfile = fromProfile;
            mFromActivationProcess = fromActivationProcess;

            // A username without an "@" sets FromAccordlibre, which later chooses the factor type
            // sent to GetInitTokenAsync and which info label is shown. UserName must be non-null
            // here, or Contains throws.
            FromAccordlibre = !mCredentialsService.UserName.Contains("@");

            mActivateCommand = activateCommand;

            // Both start empty so the Length checks in the setters and keypad handlers get a
            // string. The Password setter runs last and leaves Continue grey and disabled.
            AccessCode = "";
            Password = "";

            VMNumericKeyboard = new VMNumericKeyboard();
            // The star count comes from mMaxStars, so the number of displayed slots matches the
            // maximum code length.
            VMRatingsEntry = new VMRatingsEntryV2(mMaxStars, true, "ratingsentry_button_backspace", 0, 14, 15, true);
            VMRatingsEntry.IsFocused = true;

            // fromProfile takes precedence over fromActivationProcess, and with both false the
            // page is tracked as the expired case. ExecuteContinueAsync repeats the same three-way
            // choice for its event tag, so the two must stay in step.
            if (fromProfile)
            {
                trackingFrom = "FromProfile";
                SetPageTagging(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID, "1");
            }
            else if (fromActivationProcess)
            {
                trackingFrom = "FromActivationProcess";
                SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION, "id", "2");
            }
            else
            {
                trackingFrom = "TouchIdExpired";
                SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_EXPIRED, "id");
            }


            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { trackingFrom, "TRUE" } });


            // SetCommands runs after the keyboard and ratings entry are created, because it
            // assigns commands onto those objects.
            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () => { await ExecuteContinueAsync(); });
            // The keyboard passes the pressed number as an object, which is unboxed to int; a
            // parameter that is not a boxed int throws InvalidCastException.
            VMNumericKeyboard.NumberButtonPressed = new Command((object number) => ExecuteUpdateAccessCodeNumber((int)number));
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteUpdateAccessCodeBackspace());
        }

        private void SetEventHandlers()
        {
            // The handler runs on every Appearing, not only the first, so translations and the
            // password entry are reloaded each time the page comes back into view.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }


        #region ViewModel Properties

        /// <summary>
        /// This value is both the access-code length that enables Continue and the cap on keypad
        /// input. It is static, so every instance shares it.
        /// </summary>
        static int mMaxStars = 5;

        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public Dictionary<string, string> GlobalTranslations { get => mGlobalTranslations; set => SetProperty(ref mGlobalTranslations, value); }
        public Dictionary<string, string> GenericTranslations { get => mGenericTranslations; set => SetProperty(ref mGenericTranslations, value); }
        public string ImageSource { get => mImageSource; set => SetProperty(ref mImageSource, value); }
        public VMNumericKeyboard VMNumericKeyboard { get => mVMNumericKeyboard; set => SetProperty(ref mVMNumericKeyboard, value); }
        public VMRatingsEntryV2 VMRatingsEntry { get => mVMRatingsEntry; set => SetProperty(ref mVMRatingsEntry, value); }
        public VMCustomEntryFieldV2 VMPasswordEntry { get => mVMPasswordEntry; set => SetProperty(ref mVMPasswordEntry, value); }

        public string AccessCode
        {
            get => mAccessCode;
            set
            {
                SetProperty(ref mAccessCode, value);

                // Continue is enabled only at exactly mMaxStars characters; for example, "1234"
                // stays pinkishGrey and disabled, while "12345" turns brightOlive and enabled.
                if (value.Length == mMaxStars)
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        /// <summary>
        /// This setter writes the same button colour and enabled flag as AccessCode, so whichever
        /// setter ran last decides the button state. Any non-empty password enables it.
        /// </summary>
        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);

                if (Password.Length > 0)
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        public Color ContinueButtonColour { get => mContinueButtonColour; set => SetProperty(ref mContinueButtonColour, value); }
        public bool IsContinueEnabled { get => mIsContinueEnabled; set => SetProperty(ref mIsContinueEnabled, value); }
        public bool FromAccordlibre { get => mFromAccordlibre; set => SetProperty(ref mFromAccordlibre, value); }
        public string LabelInfo { get => mLabelInfo; set => SetProperty(ref mLabelInfo, value); }
        public string ButtonLabel { get => mButtonLabel; set => SetProperty(ref mButtonLabel, value); }

        #endregion


        #region ViewModel Commands

        public ICommand ValidateCommand { get; set; }

        #endregion


        #region ViewModel Methods

        /// <summary>
        /// This method runs from ValidateCommand and from the password entry's completion command.
        /// The loader is shown first and hidden on every branch, before any dialog or activation.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            await ShowLoaderAsync();

            // Each origin sends its own event tag, matching the page tag chosen in the
            // constructor.
            if (mFromProfile)
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID, GestureAction.Navigate, "valider");
            else if (mFromActivationProcess)
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_PROCESS_LOGIN_PRESENTATION_EVENT, GestureAction.Navigate, "id", "2", "valider");
            else
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_EXPIRED_EVENT, GestureAction.Navigate, "id", "valider");

            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "valider" }, { trackingFrom, "TRUE" } });

            // An access code takes precedence: the password path runs only when AccessCode is null
            // or empty. With both empty the method shows the loader and sends tracking, then hides
            // the loader and does nothing more.
            if (!(string.IsNullOrEmpty(AccessCode)))
            {
                // The redirection flag is cleared before the check on both credential paths,
                // whatever the result.
                mSessionService.FingerprintLoginRedirection = false;

                IdentifierCheckResponse accessCodeResult = await App.CurrentApp.Handler.MauiContext.Services.GetService<IIdentifierService>().IdentifierCheckAsync(
                        new IdentifierCheckRequest
                        {
                            AccessCode = AccessCode,
                        });

                // The shared response handling runs before the success test, so it sees failed
                // responses as well; the wrong-credentials dialog then follows it.
                await ResponseHelper.ProcessResponseAsync(accessCodeResult, Navigation);
                if (accessCodeResult.Header.IsSuccess)
                {
                    // On success, the typed access code becomes the session password. The loader
                    // is hidden before the activation command runs with a null parameter.
                    mSessionService.Password = AccessCode;
                    await HideLoaderAsync();

                    mActivateCommand.Execute(null);
                }
                else
                {
                    await HideLoaderAsync();
                    // The dialog texts come from GenericTranslations and GlobalTranslations, which
                    // LoadTranslationsAsync fills; a key missing from either dictionary throws
                    // KeyNotFoundException.
                    var alertModal = new VMConfirmDialog(GenericTranslations["Title_WrongCredentials"], GenericTranslations["Label_WrongCredentials"], GlobalTranslations["OKButton"].ToUpper(), "");
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, alertModal);
                }
            }
            else if (!(string.IsNullOrEmpty(Password)))
            {
                mSessionService.FingerprintLoginRedirection = false;
                ITokenService lTokenMicroservice = App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>();

                // The factor type follows FromAccordlibre, "IAD" for a username without "@" and
                // "EML" otherwise, and the username is sent as the factor value.
                var getInitTokenResponse = await lTokenMicroservice.GetInitTokenAsync(new GetInitTokenRequest
                {
                    FactorType = FromAccordlibre ? "IAD" : "EML",
                    FactorValue = mCredentialsService.UserName
                });

                if (getInitTokenResponse != null && getInitTokenResponse.Header.IsSuccess)
                {
                    // The second call reuses the flow id from the first response and takes the
                    // type of its first step.
                    GetTokenResponse result = await lTokenMicroservice.GetTokenAsync(new GetTokenRequest
                    {
                        FlowId = getInitTokenResponse?.FlowId,
                        Username = mCredentialsService.UserName,
                        Password = Password,
                        StepType = getInitTokenResponse?.Steps.First().Type
                    });

                    // The login counts only when the result is non-null, its header reports
                    // success and LoginStatus is Successful.
                    if (result != null && result.Header.IsSuccess && result.LoginStatus == Model.Security.LoginStatus.Successful)
                    {
                        mSessionService.Password = Password;
                        await HideLoaderAsync();
                        mActivateCommand.Execute(null);
                    }
                    else
                    {
                        await HideLoaderAsync();
                        var alertModal = new VMConfirmDialog(GenericTranslations["Title_WrongCredentials"], GenericTranslations["Label_WrongCredentials"], GlobalTranslations["OKButton"].ToUpper(), "");
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, alertModal);
                    }
                }
                else
                {
                    await HideLoaderAsync();
                    // A null or failed init response goes to the shared unsuccessful-response
                    // handling instead of the wrong-credentials dialog.
                    await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(getInitTokenResponse, Navigation);
                }
            }
            else
            {
                await HideLoaderAsync();
            }
        }

        private async Task OnAppearingAsync()
        {
            // The type is fetched first because DetermineImageSource and LoadTranslationsAsync
            // both read authenticationType.
            authenticationType = (int)(await CrossFingerprint.Current.GetAuthenticationTypeAsync());
            DetermineImageSource();
            await LoadTranslationsAsync();
        }

        private async Task PasswordHasBeenUpdated()
        {
            // Assigning through the property runs its setter, which refreshes the Continue button
            // state.
            Password = VMPasswordEntry.Text;
        }

        /// <summary>
        /// On iOS, the fingerprint type picks the fingerprint picture and any other type picks the
        /// face picture. Android always gets the fingerprint picture, and other platforms leave
        /// ImageSource unchanged.
        /// </summary>
        private void DetermineImageSource()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                ImageSource = authenticationType == (int)AuthenticationType.Fingerprint ? "picto_grn_fingerprint" : "logo_grn_faceid";
                return;
            }

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                ImageSource = "picto_grn_fingerprint.png";
            }
        }

        private async Task LoadTranslationsAsync()
        {
            string lPageTranslationsKey = "";
            string lInfoEmailKey = "";

            // The translation page key depends on the platform and, on iOS, on the biometric type.
            // On other platforms both keys stay empty and no page translations are loaded.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                lPageTranslationsKey = "FingerprintActivationServiceAccordlibre";
                lInfoEmailKey = "FingerprintActivationService_Label_InfoEmail";
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                lPageTranslationsKey = authenticationType == (int)AuthenticationType.Fingerprint ? "TouchIDActivationServiceAccordlibre" : "FaceIDActivationServiceAccordlibre";
                lInfoEmailKey = authenticationType == (int)AuthenticationType.Fingerprint ? "TouchIDActivationService_Label_InfoEmail" : "FaceIDActivationService_Label_InfoEmail";
            }

            if (!string.IsNullOrEmpty(lPageTranslationsKey))
            {
                Translations = await mTranslationService.GetPageTranslationsDictionaryAsync(lPageTranslationsKey);
                // FirstOrDefault over the dictionary returns a default pair whose Value is null
                // when no key matches, so a missing entry leaves the label null instead of
                // throwing.
                ButtonLabel = Translations.FirstOrDefault(t => t.Key == $"{lPageTranslationsKey}_Button_Validate").Value;
                VMRatingsEntry.PlaceholderText = Translations.FirstOrDefault(t => t.Key == $"{lPageTranslationsKey}_Placeholder_Accescode").Value;
                // A username without "@" gets the page's own info label. Otherwise the
                // platform-specific email info key chosen above is used.
                LabelInfo = FromAccordlibre ? Translations.FirstOrDefault(t => t.Key == $"{lPageTranslationsKey}_Label_Info").Value : Translations.FirstOrDefault(t => t.Key == lInfoEmailKey).Value;
            }
            // Each key is split on '_', and its second and third terms form the generic key; for
            // example, "FaceIDActivationServiceAccordlibre_Title_WrongCredentials" becomes
            // "Title_WrongCredentials". A key with fewer than three terms throws, and two keys
            // sharing those terms make Add throw.
            GenericTranslations = new();
            foreach (var lTranslation in Translations)
            {
                var lTranslationKeyTerms = lTranslation.Key.Split('_');
                var key = lTranslationKeyTerms[1] + "_" + lTranslationKeyTerms[2];
                GenericTranslations.Add(key, lTranslation.Value);
            }
            GlobalTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("Global");

            // The entry is rebuilt on each appearance, with the current Password copied in so
            // typed text survives. Completion routes to ExecuteContinueAsync and each text change
            // routes to PasswordHasBeenUpdated.
            VMPasswordEntry = new VMCustomEntryFieldV2()
            {
                Text = !String.IsNullOrEmpty(Password) ? Password : "",
                EntryCompleteCommand = new Command(() => ExecuteContinueAsync()),
                EntryChangedCommand = new Command(() => PasswordHasBeenUpdated()),
                IsPassword = true,
                IsPasswordToggle = true,
                Title = await mTranslationService.GetTranslationAsync("LoginEmail", "LoginEmail_Placeholder_Password")

            };
        }

        /// <summary>
        /// The pressed number is appended only while the code is shorter than mMaxStars; for
        /// example, "1234" and 7 give "12347", which enables Continue, and later presses are
        /// ignored.
        /// </summary>
        private void ExecuteUpdateAccessCodeNumber(int number)
        {
            if (AccessCode.Length < mMaxStars)
            {
                AccessCode += number.ToString();
                VMRatingsEntry.UpdateStars(AccessCode, "green");
            }
        }

        /// <summary>
        /// Backspace clears the whole code, not just the last character, and redraws the stars. On
        /// an empty code it does nothing.
        /// </summary>
        private void ExecuteUpdateAccessCodeBackspace()
        {
            if (AccessCode.Length >= 1)
            {
                AccessCode = "";
                VMRatingsEntry.UpdateStars(AccessCode, "green");
            }
        }

        #endregion


        #region Private Attributes

        /// <summary>
        /// This field holds the AuthenticationType value reported by CrossFingerprint as an int. It
        /// is set on each appearance and compared with AuthenticationType.Fingerprint to choose the
        /// picture and translation keys.
        /// </summary>
        private int authenticationType;

        /// <summary>
        /// The caller supplies this command, and it is executed with a null parameter only after
        /// the access code or password has been accepted.
        /// </summary>
        private ICommand mActivateCommand;

        /// <summary>
        /// These flags choose the page tag, the Continue event tag and the analytics origin, with
        /// mFromProfile checked first.
        /// </summary>
        private bool mFromProfile;
        private bool mFromActivationProcess;

        #region ViewModel Values

        private ITranslationService mTranslationService;
        private ISessionService mSessionService;
        private ICredentialsService mCredentialsService;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;
        private Dictionary<string, string> mGenericTranslations;
        private VMNumericKeyboard mVMNumericKeyboard;
        private VMRatingsEntryV2 mVMRatingsEntry;
        private VMCustomEntryFieldV2 mVMPasswordEntry;

        private Color mContinueButtonColour;
        private bool mIsContinueEnabled;
        private string mAccessCode;
        private string mPassword;
        private string mImageSource;
        private string mLabelInfo;
        private string mButtonLabel;
        private bool mFromAccordlibre;

        #endregion

        #endregion
    }
}
