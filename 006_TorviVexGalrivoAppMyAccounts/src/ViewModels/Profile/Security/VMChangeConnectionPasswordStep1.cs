/*
 * Drives the first step of a two-step connection password change. The user types a new password
 * and watches four rules turn from grey arrows to green checkmarks: at least 8 characters, an
 * uppercase letter, a lowercase letter and a digit. Entry view models are built each time the page
 * appears, and their change commands push the typed text into Password and ConfirmPassword. The
 * setters of those two properties recompute the rule flags and the Continue button's state.
 * Continue acts twice: the first press reveals the confirmation field, and the second compares
 * both values and calls the connection security service, moving to the success page only when the
 * response header reports success.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;
using SkiaSharp;
using Microsoft.Maui.Graphics;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

using Microsoft.Extensions.DependencyInjection;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;
using TorviVex.Galrivo.App.MyAccounts.Views;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    /// <summary>
    /// Takes the page so it can hook Appearing. It keeps the navigation to build the title bar,
    /// push the success page and show the mismatch popup.
    /// </summary>
    public class VMChangeConnectionPasswordStep1 : PageViewModel
    {
        private INavigation mNavigation;

        private string mEmail;
        private Dictionary<string, string> mTranslations;

        private string mPassword;
        private string mConfirmPassword;
        private bool mIsContinueEnabled;

        private Color mContinueButtonColour;

        /// <summary>
        /// These rule flags are written only by the Password setter and read by the ConfirmPassword
        /// setter and ExecuteFirstPasswordComplete, so confirmation checks reflect the last
        /// Password value assigned.
        /// </summary>
        private bool mPasswordHas8Char;
        private bool mPasswordHas1Uppercase;
        private bool mPasswordHas1Lowercase;
        private bool mPasswordHas1Digit;

        private Color mPasswordHas8CharColour;
        private Color mPasswordHas1UppercaseColour;
        private Color mPasswordHas1LowercaseColour;
        private Color mPasswordHas1DigitColour;

        private VMCustomEntryFieldV2 mVMPasswordEntry;
        private VMCustomEntryFieldV2 mVMPasswordEntryConfirm;

        /// <summary>
        /// False until a first Continue press with a valid password; it decides which branch
        /// ExecuteValidateAsync takes.
        /// </summary>
        private bool mShowConfirm;

        private VMStepsContainer mVMStepsContainer;

        private string mPasswordHas1DigitImageSrc;
        private string mPasswordHas1UppercaseImageSrc;
        private string mPasswordHas1LowercaseImageSrc;
        private string mPasswordHas8DigitsImageSrc;

        private bool mIsPasswordSelected;

        public ICommand ChangeConfirmationVisibilityCommand { get; set; }

        public ICommand ValidateCommand { get; set; }

        public VMChangeConnectionPasswordStep1(INavigation navigation, Page page, string email, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mEmail = email;

            // The initial state matches an empty password: all four rules are grey with arrow
            // icons, and Continue is greyed and disabled until a Password value is evaluated.
            ShowConfirm = false;
            PasswordHas8CharColour = (Color)Application.Current.Resources["warmGreyTwo"];
            PasswordHas1UppercaseColour = (Color)Application.Current.Resources["warmGreyTwo"];
            PasswordHas1LowercaseColour = (Color)Application.Current.Resources["warmGreyTwo"];
            PasswordHas1DigitColour = (Color)Application.Current.Resources["warmGreyTwo"];
            PasswordHas8DigitsImageSrc = "picto_gry_arrowright";
            PasswordHas1LowercaseImageSrc = "picto_gry_arrowright";
            PasswordHas1UppercaseImageSrc = "picto_gry_arrowright";
            PasswordHas1DigitImageSrc = "picto_gry_arrowright";
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            IsContinueEnabled = false;

            // Shown as step 1 of 2; the password variant of the success page shows step 2 of 2.
            VMStepsContainer = new VMStepsContainer(1, 2);

            // Only the Appearing hook is attached here. The entry view models and their commands
            // are created later because their titles come from the translation dictionary.
            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
        }

        private void VMPasswordEntry_FocusedChanged(object sender, EventArgs e)
        {
            ExecuteVisibilityChangeAsync();
        }

        #region public methods
        /// <summary>
        /// Keeps IsPasswordSelected true while the password entry has focus. After focus leaves, it
        /// stays true only while Password holds non-whitespace text, so leaving with "   " clears
        /// it and leaving with "a" keeps it. It reads Password, which the entry's change command
        /// keeps in step with the typed text.
        /// </summary>
        public void ExecuteVisibilityChangeAsync()
        {
            if (VMPasswordEntry.mIsFocused)
            {
                IsPasswordSelected = true;
            }
            else
            {
                IsPasswordSelected = !string.IsNullOrWhiteSpace(Password);
            }
        }
        #endregion

        #region public properties
        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set
            {
                SetProperty(ref mVMStepsContainer, value);
            }
        }

        public bool IsPasswordSelected
        {
            get { return mIsPasswordSelected; }
            set
            {
                SetProperty(ref mIsPasswordSelected, value);
            }
        }

        public string Password
        {
            get { return mPassword; }
            set 
            { 
                // Each check below overwrites its icon, colour and flag on every change, so
                // deleting characters can turn a rule back to grey.
                SetProperty(ref mPassword, value);
                // Example: "Abcdefg1" meets all four rules, while "abcdefgh" meets only the length
                // and lowercase rules.
                if (value.Length >= 8)
                {
                    PasswordHas8DigitsImageSrc = "picto_grn_checkmark_tiny";
                    PasswordHas8CharColour = (Color)Application.Current.Resources["brightOlive"];
                    mPasswordHas8Char = true;
                }
                else
                {
                    PasswordHas8DigitsImageSrc = "picto_gry_arrowright";
                    PasswordHas8CharColour = (Color)Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas8Char = false;
                }
                // char.IsUpper, IsLower and IsDigit use Unicode categories, so a letter such as
                // 'É' counts as uppercase and non-ASCII decimal digits count as digits.
                if (value.Any(char.IsUpper))
                {
                    PasswordHas1UppercaseImageSrc = "picto_grn_checkmark_tiny";
                    PasswordHas1UppercaseColour = (Color)Application.Current.Resources["brightOlive"];
                    mPasswordHas1Uppercase = true;
                }
                else
                {
                    PasswordHas1UppercaseImageSrc = "picto_gry_arrowright";
                    PasswordHas1UppercaseColour = (Color)Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Uppercase = false;
                }
                if (value.Any(char.IsLower))
                {
                    PasswordHas1LowercaseImageSrc = "picto_grn_checkmark_tiny";
                    PasswordHas1LowercaseColour = (Color)Application.Current.Resources["brightOlive"];
                    mPasswordHas1Lowercase = true;
                }
                else
                {
                    PasswordHas1LowercaseImageSrc = "picto_gry_arrowright";
                    PasswordHas1LowercaseColour = (Color)Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Lowercase = false;
                }
                if (value.Any(char.IsDigit))
                {
                    PasswordHas1DigitImageSrc = "picto_grn_checkmark_tiny";
                    PasswordHas1DigitColour = (Color)Application.Current.Resources["brightOlive"];
                    mPasswordHas1Digit = true;
                }
                else
                {
                    PasswordHas1DigitImageSrc = "picto_gry_arrowright";
                    PasswordHas1DigitColour = (Color)Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Digit = false;
                }
                // Continue is enabled only when all four rules hold and the confirmation is not
                // the empty string. Before the confirmation entry has reported any text,
                // mConfirmPassword is null, which is not equal to string.Empty, so at first the
                // four rules alone decide.
                if (mPasswordHas8Char && mPasswordHas1Digit && mPasswordHas1Lowercase && mPasswordHas1Uppercase && mConfirmPassword != string.Empty)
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

        public string ConfirmPassword
        {
            get { return mConfirmPassword; }
            set
            {
                SetProperty(ref mConfirmPassword, value);
                // Checks that confirmation text exists and that the rules hold, not that it matches;
                // the match is checked when Continue is pressed.
                if (mConfirmPassword?.Length > 0 && mPasswordHas8Char && mPasswordHas1Digit && mPasswordHas1Lowercase && mPasswordHas1Uppercase)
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
        /// ExecuteValidateAsync also checks this value, so the Continue command does nothing while
        /// it is false.
        /// </summary>
        public bool IsContinueEnabled
        {
            get { return mIsContinueEnabled; }
            set
            {
                SetProperty(ref mIsContinueEnabled, value);
            }
        }

        public bool ShowConfirm
        {
            get { return mShowConfirm; }
            set
            {
                SetProperty(ref mShowConfirm, value);
            }
        }
        
        /// <summary>
        /// Set together with IsContinueEnabled wherever that changes: brightOlive when enabled,
        /// pinkishGrey when disabled.
        /// </summary>
        public Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set
            {
                SetProperty(ref mContinueButtonColour, value);
            }
        }

            public Color PasswordHas8CharColour
        {
            get { return mPasswordHas8CharColour; }
            set
            {
                SetProperty(ref mPasswordHas8CharColour, value);
            }
        }

        public Color PasswordHas1UppercaseColour
        {
            get { return mPasswordHas1UppercaseColour; }
            set
            {
                SetProperty(ref mPasswordHas1UppercaseColour, value);
            }
        }

        public Color PasswordHas1LowercaseColour
        {
            get { return mPasswordHas1LowercaseColour; }
            set
            {
                SetProperty(ref mPasswordHas1LowercaseColour, value);
            }
        }

        public Color PasswordHas1DigitColour
        {
            get { return mPasswordHas1DigitColour; }
            set
            {
                SetProperty(ref mPasswordHas1DigitColour, value);
            }
        }

        public string PasswordHas1DigitImageSrc
        {
            get { return mPasswordHas1DigitImageSrc; }
            set
            {
                SetProperty(ref mPasswordHas1DigitImageSrc, value);
            }
        }

        public string PasswordHas1LowercaseImageSrc
        {
            get { return mPasswordHas1LowercaseImageSrc; }
            set
            {
                SetProperty(ref mPasswordHas1LowercaseImageSrc, value);
            }
        }
        
        public string PasswordHas1UppercaseImageSrc
        {
            get { return mPasswordHas1UppercaseImageSrc; }
            set
            {
                SetProperty(ref mPasswordHas1UppercaseImageSrc, value);
            }
        }
        
        public string PasswordHas8DigitsImageSrc
        {
            get { return mPasswordHas8DigitsImageSrc; }
            set
            {
                SetProperty(ref mPasswordHas8DigitsImageSrc, value);
            }
        }

        public VMCustomEntryFieldV2 VMPasswordEntry
        {
            get { return mVMPasswordEntry; }
            set
            {
                SetProperty(ref mVMPasswordEntry, value);
            }
        }

        public VMCustomEntryFieldV2 VMPasswordEntryConfirm
        {
            get { return mVMPasswordEntryConfirm; }
            set
            {
                SetProperty(ref mVMPasswordEntryConfirm, value);
            }
        }

        #endregion

        #region private methods
        private void SetEventHandlers()
        {
            // Runs on every Appearing, so translations and entry view models are rebuilt each time
            // the page is shown, not once.
            Page.Appearing += async (se, e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Routing the entry text through the setter recomputes the rule flags and the Continue
        /// state on every change.
        /// </summary>
        private void PasswordHasBeenUpdated()
        {
            Password = VMPasswordEntry.Text;
        }

        private void ConfirmPasswordHasBeenUpdated()
        {
            ConfirmPassword = VMPasswordEntryConfirm.Text;
        }

        /// <summary>
        /// Runs on the first Continue press and when the confirmation entry completes. If any rule
        /// fails, nothing changes. If all rules hold and the confirmation already equals the
        /// password, the state is left as it is. Otherwise it reveals the confirmation field and
        /// disables Continue until the ConfirmPassword setter enables it again.
        /// </summary>
        private void ExecuteFirstPasswordComplete()
        {
            if (mPasswordHas8Char && mPasswordHas1Digit && mPasswordHas1Lowercase && mPasswordHas1Uppercase)
            {
                if (!string.IsNullOrEmpty(mConfirmPassword) && mConfirmPassword == mPassword)
                {
                    return;
                }
                ShowConfirm = true;
                ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                IsContinueEnabled = false;
            }
            
        }

        private async Task ExecuteValidateAsync()
        {
            // While the confirmation is hidden, a press only reveals it; once it is shown, a later
            // press submits.
            if (IsContinueEnabled && !ShowConfirm)
            {
                ExecuteFirstPasswordComplete();
            }
            else if (IsContinueEnabled)
            {
                // An exact, case-sensitive comparison of the two strings.
                if (Password == ConfirmPassword)
                {
                    IConnectionSecurityService connectionService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConnectionSecurityService>();

                    RegisterUpdatePasswordResponse changePwdRes = await connectionService.RegisterUpdatePasswordAsync(new RegisterUpdatePasswordRequest { Password = Password });

                    // The response goes to ResponseHelper first. The success page is pushed only
                    // when the header is present and reports success; its true argument selects
                    // the password variant.
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(changePwdRes, mNavigation);
                    if (changePwdRes?.Header != null && changePwdRes.Header.IsSuccess)
                        await mNavigation.PushAsync(new ChangeConnectionSuccessStep(true));
                }
                else
                {
                    var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>();
                    // The dialog title and message come from this page's dictionary, while the OK
                    // label comes from the shared "Global" dictionary, loaded on each mismatch.
                    var dicGlobal = await translationService.GetPageTranslationsDictionaryAsync("Global");
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["UpdateConnectionPasswordStep1_Label_Attention"], Translations["UpdateConnectionPasswordStep1_Label_ErrorDoNotMatch"], dicGlobal["OKButton"]));
                }
            }
        }

        private async Task LoadTranslationsAsync()
        {
            // This must finish before the entries are built, since the title bar and both entry
            // titles index into this dictionary.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>().GetPageTranslationsDictionaryAsync("UpdateConnectionPasswordStep1");

            VMTitleBar = new VMTitleBar(mNavigation, Translations["UpdateConnectionPasswordStep1_Title"]);

            // Seeding Text from Password keeps what the user typed when the page reappears and the
            // entries are rebuilt. The confirmation entry is seeded with the same Password value.
            VMPasswordEntry = new VMCustomEntryFieldV2 { Text = !string.IsNullOrEmpty(Password) ? Password : "",
                 EntryChangedCommand = new Command(() => PasswordHasBeenUpdated()),
                 IsPassword = true, IsPasswordToggle = true, Title = Translations["UpdateConnectionPasswordStep1_Label_PasswordPlaceholder"] };

            VMPasswordEntryConfirm = new VMCustomEntryFieldV2 { Text = !string.IsNullOrEmpty(Password) ? Password : "",
                 EntryCompleteCommand = new Command(() => ExecuteFirstPasswordComplete()),
                 EntryChangedCommand = new Command(() => ConfirmPasswordHasBeenUpdated()),
                 IsPassword = true, IsPasswordToggle = true, Title = Translations["UpdateConnectionPasswordStep1_Label_ConfirmPasswordPlaceholder"] };

            // The handler is attached to the newly built instance, so focus changes on the current
            // entry drive IsPasswordSelected.
            VMPasswordEntry.FocusedChanged += VMPasswordEntry_FocusedChanged;
        }
        #endregion
    }
}
