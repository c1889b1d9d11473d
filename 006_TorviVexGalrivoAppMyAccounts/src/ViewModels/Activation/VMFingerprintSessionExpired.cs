/*
 * A view model for a screen shown when a biometric session has expired, where the user re-enters a
 * five-digit access code (or a password) for the username passed in. The constructor builds the
 * numeric keyboard, the star entry and the identifier field, then attaches the Appearing handler
 * and the commands. On each appearance the fingerprint plugin is asked for the device's
 * authentication type, and that value selects the analytics labels, the picture and the
 * translation page. Keypad digits build AccessCode, whose setter enables the continue button.
 * Continue sends tracking events, then hands the code, or else the password, to the caller's
 * validate command.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Resources;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation
{
    public class VMFingerprintSessionExpired : PageViewModel
    {
        public VMFingerprintSessionExpired(INavigation navigation, Page page, string username, ICommand validateCommand, PageViewModel.TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mEmail = username;
            // Anything containing '@' is labelled "email", otherwise "id". This field feeds the
            // continue-time analytics only, because OnAppearingAsync uses a local of the same
            // name.
            mIdentifierType = mEmail.Contains("@") ? "email" : "id";
            mValidateCommand = validateCommand;

            // Assigning through the property rather than the field runs the setter, so the button
            // starts grey and disabled. It also ensures AccessCode is never null when the keypad
            // handlers read its Length.
            AccessCode = "";

            VMNumericKeyboard = new VMNumericKeyboard();
            // The star entry is sized with mMaxStars, so the number of stars shown matches the cap
            // enforced in ExecuteUpdateAccessCodeNumber.
            VMRatingsEntry = new VMRatingsEntryV2(mMaxStars, true, "ratingsentry_button_backspace", 0, 14, 15, false);
            VMRatingsEntry.IsFocused = true;
            VMIdentifierFieldEntry = new VMCustomEntryFieldV2();
            VMIdentifierFieldEntry.BorderColorDefault = (Color)Application.Current.Resources["pinkishGrey"];

            SetEventHandlers();
            SetCommands();
        }

        #region Properties
        public Dictionary<string, string> Translations { get => mTranslations; set => SetProperty(ref mTranslations, value); }
        public Dictionary<string, string> GenericTranslations { get => mGenericTranslations; set => SetProperty(ref mGenericTranslations, value); }
        public string ImageSource { get => mImageSource; set => SetProperty(ref mImageSource, value); }
        public VMNumericKeyboard VMNumericKeyboard { get => mVMNumericKeyboard; set => SetProperty(ref mVMNumericKeyboard, value); }
        public VMRatingsEntryV2 VMRatingsEntry { get => mVMRatingsEntry; set => SetProperty(ref mVMRatingsEntry, value); }
        public VMCustomEntryFieldV2 VMIdentifierFieldEntry { get => mVMIdentifierFieldEntry; set => SetProperty(ref mVMIdentifierFieldEntry, value); }
        public string AccessCode
        {
            get => mAccessCode;
            set
            {
                SetProperty(ref mAccessCode, value);
                // Only a complete code enables continue. For example, "1234" (length 4) leaves the
                // button grey and disabled, while "12345" turns it brightOlive and enables it.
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
        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);
                // This writes the same two button properties as the AccessCode setter, so
                // whichever setter ran last decides the button state.
                if (AreEmailAndPasswordValid())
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
        public string Email { get => mEmail; set => SetProperty(ref mEmail, value); }
        public ICommand ValidateCommand { get; set; }
        #endregion

        #region Commands
        private void SetCommands()
        {
            // The command wraps a synchronous method, so nothing is awaited here.
            ValidateCommand = new Command(() => ExecuteContinueAsync());

            // The keyboard must pass a boxed int; any other parameter type makes the cast throw.
            VMNumericKeyboard.NumberButtonPressed = new Command((number) => ExecuteUpdateAccessCodeNumber((int)number));
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteUpdateAccessCodeBackspace());

            VMIdentifierFieldEntry.IconTappedCommand = new Command(async () => await ExecuteToLoginAsync());
        }

        #endregion

        #region Private methods
        private void SetEventHandlers()
        {
            // The handler runs on every appearance, so the biometric query, the page tags and the
            // translation load repeat each time the page comes back into view.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }
        private void ExecuteContinueAsync()
        {
            // Any type other than Fingerprint is reported as FaceId. Until OnAppearingAsync has
            // stored a type, authenticationType holds its default 0.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "ACTION", "Navigate" },
                { "BUTTON", "valider" },
                { "AuthenticationType", authenticationType == (int)AuthenticationType.Fingerprint ? "TouchId" : "FaceId" },
                { "UsernameType", mIdentifierType },
                { "Username", mEmail },
                { "OS", DeviceInfo.Platform == DevicePlatform.iOS ? "iOS" : "Android" }
            });

            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_EXPIRED_EVENT, GestureAction.Navigate, new object[]
            {
                mIdentifierType,
                authenticationType == (int)AuthenticationType.Fingerprint  ? "touch" : "face",
                "valider"
            });

            // A non-empty access code takes precedence over the password. If both are empty,
            // nothing is validated, but the analytics events above have already been sent.
            if (!string.IsNullOrEmpty(AccessCode))
            {
                mValidateCommand.Execute(AccessCode);
            }
            else if (!string.IsNullOrEmpty(Password))
            {
                mValidateCommand.Execute(Password);
            }

        }

        private async Task OnAppearingAsync()
        {
            // This local hides the field, so the page tags in this method use "iad" where the
            // continue analytics uses "id".
            var mIdentifierType = mEmail.Contains("@") ? "email" : "iad";
            SetPageTagging(ATInternetTags.STRONG_AUTH_TOUCH_ID_EXPIRED, new[] { mIdentifierType });

            // The plugin's enum is stored as an int, and every later comparison casts
            // AuthenticationType.Fingerprint to int to match.
            var availableType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            authenticationType = (int)availableType;

            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                {"UsernameType", mIdentifierType},
                {"Username",mEmail },
                { "AuthenticationType", authenticationType == (int)AuthenticationType.Fingerprint ? "TouchId" : "FaceId/Pin"  },
                { "OS", DeviceInfo.Platform == DevicePlatform.iOS ? "iOS" : "Android" }
            });

            SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_EXPIRED, new[] { mIdentifierType, authenticationType == (int)AuthenticationType.Fingerprint ? "touch" : "face" });
            // This repeats the tag already sent at the start of the method, with the same computed
            // identifier label.
            SetPageTagging(ATInternetTags.STRONG_AUTH_TOUCH_ID_EXPIRED, new[] { (mEmail.Contains("@") ? "email" : "iad") });


            // The picture depends on authenticationType, so it must be chosen after the plugin
            // query above.
            DetermineImageSource();
            await LoadTranslationsAsync();
        }
        private void DetermineImageSource()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // The iOS names carry no extension, while the Android name does. On any other
                // platform ImageSource is left unchanged.
                ImageSource = authenticationType == (int)AuthenticationType.Fingerprint ? "picto_gry_grn_touchid_expired" : "picto_gry_grn_faceid_expired";
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                ImageSource = "picto_gry_grn_fingerprint_expired.png";
            }
        }
        private async Task ExecuteToLoginAsync()
        {
            // Checks the page beneath this one. For example, with the stack [Login, this page] the
            // count is 2 and index 0 is tested. If that page's ToString contains "Login.Login", it
            // is popped back to instead of pushing a second Login page.
            if (Navigation.NavigationStack.Count > 1 && Navigation.NavigationStack[Navigation.NavigationStack.Count - 2].ToString().Contains("Login.Login"))
            {
                await Navigation.PopAsync();
            }
            else
            {
                await Navigation.PushAsync(new Views.Login.Login(Email.ToString()));
            }
        }
        private async Task LoadTranslationsAsync()
        {
            // The translation page key follows the platform and, on iOS, the biometric type.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationType == (int)AuthenticationType.Fingerprint)
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TouchIDSessionExpired");
                    // If the key is absent, FirstOrDefault returns a default pair, so the
                    // placeholder becomes null.
                    VMRatingsEntry.PlaceholderText = Translations.FirstOrDefault(t => t.Key == "TouchIDSessionExpired_Placeholder_Code").Value;
                }
                else
                {
                    Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FaceIDSessionExpired");
                    VMRatingsEntry.PlaceholderText = Translations.FirstOrDefault(t => t.Key == "FaceIDSessionExpired_Placeholder_Code").Value;
                }
            }
            else if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("FingerprintSessionExpired");
                VMRatingsEntry.PlaceholderText = Translations.FirstOrDefault(t => t.Key == "FingerprintSessionExpired_Placeholder_Code").Value;
            }

            GenericTranslations = new Dictionary<string, string>();

            // Each key loses its page prefix. For example,
            // "TouchIDSessionExpired_Placeholder_Code" splits into three parts and becomes
            // "Placeholder_Code", so the same lookups work for all three pages. A key with fewer
            // than three parts throws, segments after the third are dropped, and two keys that
            // shorten to the same value make Add throw.
            foreach (var t in Translations)
            {
                var keySplit = t.Key.Split('_');

                var key = keySplit[1] + "_" + keySplit[2];

                GenericTranslations.Add(key, t.Value);
            }

            // The indexer throws if no translation shortens to "Placeholder_IdV2".
            VMIdentifierFieldEntry.Title = GenericTranslations["Placeholder_IdV2"];
            VMIdentifierFieldEntry.Text = Email;
        }
        private void ExecuteUpdateAccessCodeNumber(int number)
        {
            // Digits beyond the cap are ignored. For example, "1234" plus 7 gives "12347", and
            // further presses leave it unchanged.
            if (AccessCode.Length < mMaxStars)
            {
                AccessCode += number.ToString();
                VMRatingsEntry.UpdateStars(AccessCode, "green");
            }
        }
        private void ExecuteUpdateAccessCodeBackspace()
        {
            // Backspace clears the whole code rather than one digit, and the stars are redrawn
            // empty.
            if (AccessCode.Length >= 1)
            {
                AccessCode = "";
                VMRatingsEntry.UpdateStars(AccessCode, "green");
            }
        }
        private bool AreEmailAndPasswordValid()
        {
            // Only the stored username is checked, not the one shown in the identifier field. The
            // password route therefore enables continue only when that username passes the email
            // check and the password is non-empty.
            if (ValidationOperations.IsEmailValid(mEmail) && !string.IsNullOrEmpty(mPassword))
            {
                return true;
            }

            return false;
        }
        #endregion
        #region Class variables
        /// <summary>
        /// Holds the plugin's AuthenticationType as an int. It is written only in OnAppearingAsync.
        /// </summary>
        private int authenticationType;
        private readonly ICommand mValidateCommand;
        private string mIdentifierType;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGenericTranslations;
        private VMNumericKeyboard mVMNumericKeyboard;
        private VMRatingsEntryV2 mVMRatingsEntry;
        private VMCustomEntryFieldV2 mVMIdentifierFieldEntry;
        /// <summary>
        /// The code length shared by the star entry, the keypad cap and the AccessCode enable rule.
        /// </summary>
        private static readonly int mMaxStars = 5;
        private Color mContinueButtonColour;
        private bool mIsContinueEnabled;
        private string mEmail;
        private string mAccessCode;
        private string mPassword;
        private string mImageSource;
        #endregion
    }
}
