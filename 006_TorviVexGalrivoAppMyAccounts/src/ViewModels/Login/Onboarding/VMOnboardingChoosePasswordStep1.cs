/*
 * Drives the first password step of onboarding. Each edit of the entry field copies its text into
 * Password, whose setter re-checks four rules: at least 8 characters, an uppercase letter, a
 * lowercase letter and a digit. The setter colours each rule's indicator and the continue button.
 * The validate command pushes step two with the email from the previous page and the password,
 * only when all four rules hold. Translations and the entry field are built each time the page
 * appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding.ChoosePassword;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding
{
    public class VMOnboardingChoosePasswordStep1 : PageViewModel
    {
        /// <summary>
        /// All indicators start grey and the button starts in the disabled colour before any text
        /// exists; IsContinueEnabled defaults to false, so Continue does nothing until Password is
        /// set.
        /// </summary>
        public VMOnboardingChoosePasswordStep1(INavigation navigation, Page page, string email, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mEmail = email;
            PasswordHas8CharColour = (Color) Application.Current.Resources["warmGreyTwo"];
            PasswordHas1UppercaseColour = (Color) Application.Current.Resources["warmGreyTwo"];
            PasswordHas1LowercaseColour = (Color) Application.Current.Resources["warmGreyTwo"];
            PasswordHas1DigitColour = (Color) Application.Current.Resources["warmGreyTwo"];
            ContinueButtonColour = (Color) Application.Current.Resources["pinkishGrey"];
            SetEventHandlers();
            SetCommands();
            SetTags();
        }

        #region Attributes
        private Microsoft.Maui.Controls.INavigation mNavigation;

        private string mEmail;

        private Dictionary<string, string> mTranslations;

        private string mPassword;

        /// <summary>
        /// Written only by the Password setter and read as the gate in ExecuteValidateAsync.
        /// </summary>
        private bool mIsContinueEnabled;

        private Microsoft.Maui.Graphics.Color mContinueButtonColour;

        /// <summary>
        /// Latest results of the four rules, written and combined only in the Password setter.
        /// </summary>
        private bool mPasswordHas8Char;
        private bool mPasswordHas1Uppercase;
        private bool mPasswordHas1Lowercase;
        private bool mPasswordHas1Digit;
        private Color mPasswordHas8CharColour;
        private Color mPasswordHas1UppercaseColour;
        private Color mPasswordHas1LowercaseColour;
        private Color mPasswordHas1DigitColour;
        private VMCustomEntryFieldV2 mVMIdentifierFieldEntry;
        #endregion


        #region Interface properties
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }
        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);
                // value.Length would throw on null; UpdatePassword passes "" instead of null. Each
                // rule sets its colour and its flag together.
                if (value.Length >= 8)
                {
                    PasswordHas8CharColour = (Color) Application.Current.Resources["brightOlive"];
                    mPasswordHas8Char = true;
                }
                else
                {
                    PasswordHas8CharColour = (Color) Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas8Char = false;
                }
                
                // char.IsUpper and char.IsLower use Unicode categories, so letters outside ASCII,
                // such as "É", also count.
                if (value.Any(char.IsUpper))
                {
                    PasswordHas1UppercaseColour = (Color) Application.Current.Resources["brightOlive"];
                    mPasswordHas1Uppercase = true;
                }
                else
                {
                    PasswordHas1UppercaseColour = (Color) Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Uppercase = false;
                }
                
                if (value.Any(char.IsLower))
                {
                    PasswordHas1LowercaseColour = (Color) Application.Current.Resources["brightOlive"];
                    mPasswordHas1Lowercase = true;
                }
                else
                {
                    PasswordHas1LowercaseColour = (Color) Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Lowercase = false;
                }
                
                if (value.Any(char.IsDigit))
                {
                    PasswordHas1DigitColour = (Color) Application.Current.Resources["brightOlive"];
                    mPasswordHas1Digit = true;
                }
                else
                {
                    PasswordHas1DigitColour = (Color) Application.Current.Resources["warmGreyTwo"];
                    mPasswordHas1Digit = false;
                }

                // Example: "Abcdefg1" has 8 characters, uppercase A, lowercase letters and digit
                // 1, so all four hold and the button turns olive and enabled. "abcdefg1" lacks an
                // uppercase letter, so it stays grey and disabled.
                if (mPasswordHas8Char && mPasswordHas1Digit && mPasswordHas1Lowercase && mPasswordHas1Uppercase)
                {
                    ContinueButtonColour = (Color) Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color) Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }
        public bool IsContinueEnabled
        {
            get => mIsContinueEnabled;
            set => SetProperty(ref mIsContinueEnabled, value);
        }
        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public Color PasswordHas8CharColour
        {
            get => mPasswordHas8CharColour;
            set => SetProperty(ref mPasswordHas8CharColour, value);
        }
        public Color PasswordHas1UppercaseColour
        {
            get => mPasswordHas1UppercaseColour;
            set => SetProperty(ref mPasswordHas1UppercaseColour, value);
        }
        public Color PasswordHas1LowercaseColour
        {
            get => mPasswordHas1LowercaseColour;
            set => SetProperty(ref mPasswordHas1LowercaseColour, value);
        }
        public Color PasswordHas1DigitColour
        {
            get => mPasswordHas1DigitColour;
            set => SetProperty(ref mPasswordHas1DigitColour, value);
        }

        public VMCustomEntryFieldV2 VMIdentifierFieldEntry
        {
            get => mVMIdentifierFieldEntry;
            set => SetProperty(ref mVMIdentifierFieldEntry, value);
        }

        #endregion


        #region Commands

        public ICommand ValidateCommand { get; set; }

        private void SetCommands()
        {
            // The command always runs; ExecuteValidateAsync checks IsContinueEnabled itself.
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
        }

        #endregion

        #region Tags

        private void SetTags()
        {
            // Only the App Center event is sent; no page tag is set on this page.
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(this.GetType().FullName);
        }
        #endregion

        #region Events

        private void SetEventHandlers()
        {
            // Runs on every Appearing. The field is rebuilt with Text from Password, so coming
            // back from step two shows the password typed before.
            Page.Appearing += async (s, e) => await OnAppearingAsync();
        }

        private async System.Threading.Tasks.Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }
        
        #endregion

        #region Business Logic

        private async System.Threading.Tasks.Task ExecuteValidateAsync()
        {
            // Passes only the email given at construction and the current Password; no server call
            // is made here.
            if(IsContinueEnabled)
                await mNavigation.PushAsync(new OnboardingChoosePasswordStep2(mEmail, Password));
        }

        /// <summary>
        /// There is no try/catch here, so a failed lookup or a missing key escapes the async
        /// Appearing handler. The field is always enabled, masked, with a visibility toggle and a
        /// solid border.
        /// </summary>
        async System.Threading.Tasks.Task LoadTranslationsAsync()
        {
            var translationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();
            Translations = await translationService.GetPageTranslationsDictionaryAsync(nameof(OnboardingChoosePasswordStep1));

            VMIdentifierFieldEntry = new VMCustomEntryFieldV2()
            {
                Text = Password,
                Title = Translations["OnboardingChoosePasswordStep1_Placeholder_Password"],
                LineType = Controls.BorderStyle.Solid,
                ShowButton = false,
                EntryChangedCommand = new Command(() => { UpdatePassword(); }),
                IsEnabled = true,
                IsPasswordToggle = true,
                IsPassword = true,
            };
        }

        public void UpdatePassword()
        {
            // A null field or null text becomes "", which keeps the setter's Length and Any calls
            // from receiving null.
            Password = VMIdentifierFieldEntry?.Text ?? "";
        }

        #endregion
    }
}
