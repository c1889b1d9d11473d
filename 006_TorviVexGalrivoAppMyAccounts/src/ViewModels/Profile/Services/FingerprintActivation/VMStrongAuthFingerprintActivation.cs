/*
 * Backs the page where the user confirms a six-digit PIN to turn on biometric sign-in. Each time
 * the page appears, it asks the fingerprint plugin which biometric type the device has, then picks
 * an image and loads the matching page translations, builds a generic key map from them and loads
 * the global strings. Typing updates PinCode, which redraws the star entry and enables the
 * validate button only at full length. Validating checks the PIN: on success it activates
 * biometric authentication with that PIN and opens the confirmation page, and on failure it shows
 * an error dialog.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.FingerprintActivation;
using Microsoft.Maui.Devices;
using Plugin.Fingerprint.Abstractions;
using Plugin.Fingerprint;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.FingerprintActivation
{
    /// <summary>
    /// VMStrongAuthFingerprintActivation View model
    /// </summary>
    public class VMStrongAuthFingerprintActivation : PageViewModel
    {
        #region Attribs

        /// <summary>
        /// Holds the detected type as an int. It is set in OnAppearingAsync before the image and
        /// translations are chosen.
        /// </summary>
        private int authenticationType;

        private readonly ITranslationService mTranslationService;
        private readonly INavigation mNavigation;

        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;
        private Dictionary<string, string> mGenericTranslations;

        /// <summary>
        /// Star-style entry that mirrors the typed PIN and owns the backspace button.
        /// </summary>
        private VMRatingsEntryV2 mVMRatingsEntry;
        
        private Color mValidateButtonColour;
        private bool mIsValidateEnabled;
        private string mPinCode;
        private string mImageSource;

        // Texts
        private string mLabelInfo;
        private string mButtonValidate;

        private ICommand mShowKeyboardCommand;


        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="navigation"></param>
        public VMStrongAuthFingerprintActivation(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            
            // mMaxStars is static and initialised before any instance exists, so the entry is
            // built for 6 characters.
            VMRatingsEntry = new VMRatingsEntryV2(mMaxStars, true, "ratingsentry_button_backspace");
            VMRatingsEntry.PlaceholderText = "";

            // Starts grey because no PIN has been typed yet; the PinCode setter switches it later.
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            mNavigation = navigation;

            SetEventHandlers();
            SetCommands();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Sets the commands.
        /// </summary>
        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteBackspaceCommand());
        }

        private void SetEventHandlers()
        {
            // Subscribed once in the constructor, so the handler runs on every appearance of the
            // page.
            Page.Appearing += async (_, __) => await OnAppearingAsync();
        }

        /// <summary>
        /// Clears the pin code
        /// </summary>
        private void ExecuteBackspaceCommand()
        {
            // Backspace clears the whole PIN rather than one digit. Assigning through the property
            // resets the stars and disables validation.
            PinCode = "";
        }

        /// <summary>
        /// Executes the validate command.
        /// </summary>
        private async Task ExecuteValidateAsync()
        {
            // Stops the command from acting before six digits are entered, since the command
            // itself has no CanExecute.
            if (IsValidateEnabled)
            {
                await ShowLoaderAsync();
                // The loader stays up only for the verification call; the activation and
                // navigation that follow run without it.
                var verifyPinRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().VerifyPin(PinCode);
                await HideLoaderAsync();

                if (verifyPinRes)
                {
                    // The same PIN that just passed verification is handed to the activation call.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().ActivateFingerprintAuthentication(PinCode);
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConfirmation(mNavigation, true, true, false);
                }
                else
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation, new VMConfirmDialog(GlobalTranslations["Global_Label_Oups"], GenericTranslations["Label_ErrorCode"], GlobalTranslations["OKButton"], "", ShowKeyboardCommand, ""));
            }
        }

        #endregion

        #region Aux

        private async Task OnAppearingAsync()
        {
            // Queried on every appearance, so the page follows the device's current biometric
            // type.
            var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            // The local variable shadows the field, hence the this qualifier. The field must be
            // set before the next two calls, which both read it.
            this.authenticationType = (int)authenticationType;
            DetermineImageSource();
            await LoadTranslationsAsync();
        }

        private void DetermineImageSource()
        {
            // On iOS, any type other than Fingerprint, including none, shows the Face ID logo.
            // Android always shows the fingerprint image, here named with a file extension.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
                ImageSource = authenticationType == (int)AuthenticationType.Fingerprint ? "picto_grn_fingerprint" : "logo_grn_faceid";
            else if (DeviceInfo.Platform == DevicePlatform.Android)
                ImageSource = "picto_grn_fingerprint.png";
        }

        /// <summary>
        /// Loads the translations.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            // The translation page name depends on platform and type, and on iOS anything other
            // than Fingerprint is treated as Face ID. On other platforms Translations keeps its
            // previous value.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationType == (int)AuthenticationType.Fingerprint)
                {
                    Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("TouchIDStrongAuthFingerprintActivation");
                    // FirstOrDefault over the pairs returns a default pair with a null Value when
                    // the key is absent, so a missing text gives null rather than an exception.
                    LabelInfo = Translations.FirstOrDefault(t => t.Key == "TouchIDStrongAuthFingerprintActivation_Label_Info").Value;
                    ButtonValidate = Translations.FirstOrDefault(t => t.Key == "TouchIDStrongAuthFingerprintActivation_Button_Validate").Value;
                }
                else
                {
                    Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("FaceIDStrongAuthFingerprintActivation");
                    LabelInfo = Translations.FirstOrDefault(t => t.Key == "FaceIDStrongAuthFingerprintActivation_Label_Info").Value;
                    ButtonValidate = Translations.FirstOrDefault(t => t.Key == "FaceIDStrongAuthFingerprintActivation_Button_Validate").Value;
                }
            }

            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("FingerprintStrongAuthFingerprintActivation");
                LabelInfo = Translations.FirstOrDefault(t => t.Key == "FingerprintStrongAuthFingerprintActivation_Label_Info").Value;
                ButtonValidate = Translations.FirstOrDefault(t => t.Key == "FingerprintStrongAuthFingerprintActivation_Button_Validate").Value;
            }

            // Rebuilt on each load by stripping the page prefix from every key. For example,
            // FaceIDStrongAuthFingerprintActivation_Label_Info becomes Label_Info, so the error
            // dialog can ask for Label_ErrorCode whichever page was loaded.
            GenericTranslations = new Dictionary<string, string>();
            foreach (var translation in Translations)
            {
                // Each key needs at least three underscore-separated parts or indexing throws. Add
                // throws if two keys reduce to the same second and third parts, and any parts
                // after the third are dropped.
                var splittedTranslationKey = translation.Key.Split('_');

                // A_B_C
                var genericTag = $"{splittedTranslationKey[1]}_{splittedTranslationKey[2]}";
                GenericTranslations.Add(genericTag, translation.Value);
            }

            // Supplies the Oups title and the OK label used by the error dialog.
            GlobalTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("Global");
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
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

        public Dictionary<string, string> GenericTranslations
        {
            get => mGenericTranslations;
            set => SetProperty(ref mGenericTranslations, value);
        }

        /// <summary>
        /// Gets or sets the image source
        /// </summary>
        public string ImageSource
        {
            get => mImageSource;
            set => SetProperty(ref mImageSource, value);
        }

        public VMRatingsEntryV2 VMRatingsEntry
        {
            get => mVMRatingsEntry;
            set => SetProperty(ref mVMRatingsEntry, value);
        }
        
        /// <summary>
        /// Each assignment redraws the stars and recomputes the button state. For example, 5
        /// characters keep it grey and disabled, 6 turn it olive and enabled, and any other length,
        /// longer ones included, disables it again.
        /// </summary>
        public string PinCode
        {
            get => mPinCode;
            set
            {
                SetProperty(ref mPinCode, value);
                VMRatingsEntry.UpdateStars(PinCode);
                if (PinCode.Length == mMaxStars)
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

        public Color ValidateButtonColour
        {
            get => mValidateButtonColour;
            set => SetProperty(ref mValidateButtonColour, value);
        }

        /// <summary>
        /// Gets or sets a bool value with validate button is enabled
        /// </summary>
        public bool IsValidateEnabled
        {
            get => mIsValidateEnabled;
            set => SetProperty(ref mIsValidateEnabled, value);
        }

        // Title
        public string LabelInfo
        {
            get => mLabelInfo;
            set => SetProperty(ref mLabelInfo, value);
        }

        // Buttons
        public string ButtonValidate
        {
            get => mButtonValidate;
            set => SetProperty(ref mButtonValidate, value);
        }

        /// <summary>
        /// Gets the validate command.
        /// </summary>
        public ICommand ValidateCommand { get; set; }

        /// <summary>
        /// Handed to the error dialog when verification fails.
        /// </summary>
        public ICommand ShowKeyboardCommand
        {
            get => mShowKeyboardCommand;
            set => SetProperty(ref mShowKeyboardCommand, value);
        }

        /// <summary>
        /// PIN length required by both the entry and the PinCode setter.
        /// </summary>
        private static int mMaxStars = 6;

        #endregion
    }
}
