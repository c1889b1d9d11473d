/*
 * Drives the step of a PIN change where the user types a new code and then repeats it in a confirm
 * field. Each code is shown through its own six-star entry view model. The PinCode and
 * PinCodeConfirm setters form the state machine: completing the first field reveals and focuses
 * the confirm field, and the validate button turns on only when the confirm field is complete.
 * Validation compares the two codes and calls the authentication service with the old PIN given to
 * the constructor. It then opens the success page, a generic error page, or a mismatch dialog that
 * clears both fields.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    public class VMUpdatePinCodeStep2 : PageViewModel
    {
        INavigation mNavigation;
        string mOldPin;
        /// <summary>
        /// This is both the star count of the two entries and the length at which a code counts as
        /// complete.
        /// </summary>
        int mMaxStars = 6;
        Dictionary<string, string> mTranslations;
        VMRatingsEntryV2 mVMRatingsEntry;
        VMRatingsEntryV2 mVMRatingsEntryConfirm;
        bool mIsValidateEnabled;
        Color mValidateButtonColour;
        string mPinCode, mPinCodeConfirm;
        ICommand mShowKeyboardCommand, mShowConfirmKeyboardCommand;
        VMStepsContainer mVMStepsContainer;
        bool mShowConfirm;

        #region Constructor

        public VMUpdatePinCodeStep2(INavigation navigation, Page page, string oldPin, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mOldPin = oldPin;
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            VMRatingsEntry = new VMRatingsEntryV2(mMaxStars, true, "pincode");
            VMRatingsEntryConfirm = new VMRatingsEntryV2(mMaxStars, true, "pincodeConfirm");
            VMRatingsEntryConfirm.IsFocused = false;
            // The chained assignment sets PinCodeConfirm first and then PinCode. Both setters take
            // their "incomplete" branch, so the stars start green and validation starts off. This
            // must follow the creation of the two entries, because the setters call UpdateStars on
            // them.
            PinCode = PinCodeConfirm = "";
            VMStepsContainer = new VMStepsContainer(2, 3);
            SetCommands();
            SetEventHandlers(page);
        }

        void SetCommands()
        {
            ValidateCommand = new Command(async () => await ExecuteValidateAsync());
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteBackspaceCommand());
            VMRatingsEntryConfirm.BackspaceButtonCommand = new Command(() => ExecuteBackspaceConfirmCommand());
        }

        async Task ExecuteValidateAsync()
        {
            // The check guards against the command firing while the button is still disabled.
            if (IsValidateEnabled)
            {
                if (PinCode == PinCodeConfirm)
                {
                    await ShowLoaderAsync();
                    // The old PIN comes from the constructor and the new one is the first field. A
                    // false result leads to the error page; the loader is hidden before either
                    // outcome is shown.
                    var changePinRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().ChangePin(mOldPin, PinCode);
                    await HideLoaderAsync();
                    if (changePinRes)
                    {
                        await mNavigation.PushAsync(new UpdatePinCodeStep3());
                    }
                    else
                    {
                        string errorMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                        // The error page's command pops to the root, which leaves the whole PIN
                        // flow.
                        await mNavigation.PushAsync(new GenericError(new Command(async () => await mNavigation.PopToRootAsync()), errorMessage));
                    }
                }
                else
                {
                    // This branch is reached when both fields hold six characters but differ. It
                    // reads Translations and GlobalTranslations, so OnAppearingAsync must have
                    // loaded them first. Dismissing the dialog runs ClearAllFields.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation, new VMConfirmDialog(GlobalTranslations["Global_Label_Oups"], Translations["UpdatePinCodeStep2_Label_ErrorDifferentCodes"], GlobalTranslations["OKButton"], "", new Command(() => ClearAllFields()), "", 260, 16, "8a000000", ""));
                }
            }
        }

        #endregion

        #region EventHandlers

        void SetEventHandlers(Page page)
        {
            page.Appearing += async (object sender, System.EventArgs e) => await OnAppearingAsync();
        }

        #endregion

        #region METHODES

        async Task OnAppearingAsync()
        {
            // Unlike the other pages of these flows, no loader is shown while translations load.
            await LoadTranslationsAsync();
        }

        async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdatePinCodeStep2");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
            // The lookup uses Where and FirstOrDefault over key/value pairs. If the key is
            // missing, the result is a default pair whose Value is null, so the placeholder
            // becomes null instead of throwing. Both entries share the same placeholder key.
            VMRatingsEntry.PlaceholderText = Translations.Where(t => t.Key == "UpdatePinCodeStep2_Label_Placeholder").FirstOrDefault().Value;
            VMRatingsEntryConfirm.PlaceholderText = Translations.Where(t => t.Key == "UpdatePinCodeStep2_Label_Placeholder").FirstOrDefault().Value;
        }

        /// <summary>
        /// Backspace wipes the whole first code, not one digit. The PinCode setter then turns the
        /// stars green and disables validation. ShowConfirm stays true, so the confirm field stays
        /// visible with its content.
        /// </summary>
        void ExecuteBackspaceCommand()
        {
            PinCode = "";
            VMRatingsEntry.IsFocused = true;
            VMRatingsEntryConfirm.IsFocused = false;
            //Open Keyboard
            ShowKeyboardCommand.Execute(null);
        }

        void ExecuteBackspaceConfirmCommand()
        {
            // Clearing the confirm code sends the PinCodeConfirm setter into its else branch,
            // which disables validation until six characters are entered again.
            PinCodeConfirm = "";
            VMRatingsEntry.IsFocused = false;
            VMRatingsEntryConfirm.IsFocused = true;
            //Open Keyboard
            ShowConfirmKeyboardCommand.Execute(null);
        }

        public void ExecuteResetPinCodeAndShowKeyboard()
        {
            ExecuteBackspaceCommand();
            // ShowKeyboardCommand runs twice here: once inside ExecuteBackspaceCommand and once on
            // this line.
            ShowKeyboardCommand.Execute(null);
        }

        public void ClearAllFields()
        {
            // Each setter runs its own logic, so both star rows turn green and validation is
            // disabled. Focus then goes back to the first field for a fresh attempt.
            PinCode = "";
            PinCodeConfirm = "";
            VMRatingsEntryConfirm.IsFocused = false;
            VMRatingsEntry.IsFocused = true;
            ShowKeyboardCommand.Execute(null);
        }

        #endregion

        #region PROPERTIES

        public Dictionary<string, string> Translations { get { return mTranslations; } set => SetProperty(ref mTranslations, value); }
        public Dictionary<string, string> GlobalTranslations { get; set; }     
        public VMRatingsEntryV2 VMRatingsEntry { get { return mVMRatingsEntry; } set => SetProperty(ref mVMRatingsEntry, value); }
        public VMRatingsEntryV2 VMRatingsEntryConfirm { get { return mVMRatingsEntryConfirm; } set => SetProperty(ref mVMRatingsEntryConfirm, value); }
        public VMStepsContainer VMStepsContainer { get { return mVMStepsContainer; } set => SetProperty(ref mVMStepsContainer, value); }

        public string PinCode
        {
            get
            {
                return mPinCode;
            }
            set
            {
                SetProperty(ref mPinCode, value);
                // The value must not be null because its Length is read. For example, "12345" goes
                // to the else branch (green, validate off), while "123456" shows the confirm field
                // in black and moves focus to it.
                if (value.Length == mMaxStars)
                {
                    ShowConfirm = true; // We show the confirm field!
                    VMRatingsEntry.IsFocused = false;
                    VMRatingsEntryConfirm.IsFocused = true;
                    VMRatingsEntry.UpdateStars(PinCode, "black");
                    // If the confirm field is empty, its keyboard opens, so
                    // ShowConfirmKeyboardCommand must already be assigned. If it holds 1 to 5
                    // characters, neither branch runs and validation stays as the confirm setter
                    // last left it.
                    if (PinCodeConfirm.Length == 0)
                    {
                         ShowConfirmKeyboardCommand.Execute(null);
                    }
                    else if (PinCodeConfirm.Length == mMaxStars) // user went back and the confirm field is already complete
                    {
                        ValidateButtonColour = (Color)Application.Current.Resources["brightOlive"];
                        IsValidateEnabled = true;
                    }
                }
                else
                {
                    VMRatingsEntry.UpdateStars(PinCode, "green");
                    ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsValidateEnabled = false;
                }
            }
        }

        public string PinCodeConfirm
        {
            get
            {
                return mPinCodeConfirm;
            }
            set
            {
                SetProperty(ref mPinCodeConfirm, value);
                // Both operands read the same string just stored, so the test comes down to the
                // confirm field having six characters. PinCode is not examined here; equality is
                // checked only in ExecuteValidateAsync.
                if (value.Length == mMaxStars && PinCodeConfirm.Length == mMaxStars)
                {
                    VMRatingsEntryConfirm.UpdateStars(mPinCodeConfirm, "black");
                    ValidateButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsValidateEnabled = true;
                }
                else
                {
                    VMRatingsEntryConfirm.UpdateStars(mPinCodeConfirm, "green");
                    ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsValidateEnabled = false;
                }
            }
        }

        public Color ValidateButtonColour { get => mValidateButtonColour; set => SetProperty(ref mValidateButtonColour, value); }
        public bool IsValidateEnabled { get => mIsValidateEnabled; set => SetProperty(ref mIsValidateEnabled, value); }
        /// <summary>
        /// Set to true once the first code is complete; none of the methods here set it back.
        /// </summary>
        public bool ShowConfirm { get => mShowConfirm; set => SetProperty(ref mShowConfirm, value); }
        public ICommand ValidateCommand { get; set; }
        public ICommand ShowKeyboardCommand { get => mShowKeyboardCommand; set => SetProperty(ref mShowKeyboardCommand, value); }
        public ICommand ShowConfirmKeyboardCommand { get => mShowConfirmKeyboardCommand; set => SetProperty(ref mShowConfirmKeyboardCommand, value); }

        #endregion
    }
}
