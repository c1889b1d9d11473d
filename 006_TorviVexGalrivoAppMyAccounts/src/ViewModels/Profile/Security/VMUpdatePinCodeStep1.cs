/*
 * Runs the first step of changing the PIN, where the user re-enters the current PIN. Digits arrive
 * through PinCode, whose setter redraws the star display and enables Continue only when the length
 * equals mMaxStars. Continue checks the PIN with the authentication service. A match pushes
 * UpdatePinCodeStep2 with that PIN. A miss counts the attempt and either shows a popup that clears
 * the entry and reopens the keyboard, or, on the third miss, pushes an error page that leads to
 * the security preferences. Translations are reloaded each time the page appears.
 */
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using System.Windows.Input;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using System;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    public class VMUpdatePinCodeStep1 : PageViewModel
    {
        #region ================================================ Variables ===========================================

        /// <summary>
        /// Counts failed verifications for the life of this view model; nothing here resets it, so
        /// the third wrong PIN in total ends the flow.
        /// </summary>
        private int pinAttempts;
        private INavigation mNavigation;
        private Dictionary<string, string> mTranslations;
        private VMRatingsEntryV2 mVMRatingsEntry;
        private bool mIsContinueEnabled;
        private Color mContinueButtonColour;
        private string mPinCode;
        private ICommand mShowKeyboardCommand;
        /// <summary>
        /// Number of digits a complete PIN needs: it is passed to the star entry and compared
        /// against PinCode's length.
        /// </summary>
        private int mMaxStars = 6;
        private VMStepsContainer mVMStepsContainer;

        #endregion

        #region ========================================== Constructor ===============================================

        public VMUpdatePinCodeStep1(INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            // Starts grey because the PIN is empty, matching the colour the PinCode setter uses
            // for an incomplete entry.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            // Must be created before SetCommands runs, because SetCommands assigns this object's
            // BackspaceButtonCommand.
            VMRatingsEntry = new VMRatingsEntryV2(mMaxStars, true, "pincode", 0, 14, 15, true);
            VMStepsContainer = new VMStepsContainer(1, 3);

            SetCommands();
            SetEventHandlers(page);
        }

        private void SetCommands()
        {
            // The command is always executable; ExecuteContinueAsync checks IsContinueEnabled
            // itself, so a tap with fewer than six digits does nothing.
            ContinueCommand = new Command(async () => await ExecuteContinueAsync());
            // Backspace clears the whole PIN rather than removing one digit.
            VMRatingsEntry.BackspaceButtonCommand = new Command(() => ExecuteBackspaceCommand());
        }

        // Validate the pin code and navigate to UpdatePinCodeStep2
        private async Task ExecuteContinueAsync()
        {
            if (IsContinueEnabled)
            {
                await ShowLoaderAsync();
                bool isPinValid = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().VerifyPin(PinCode);
                await HideLoaderAsync();

                if (isPinValid)
                {
                    // The verified PIN is passed on so the next step does not need to ask for it
                    // again.
                    await mNavigation.PushAsync(new UpdatePinCodeStep2(PinCode));
                }
                else
                {
                    // Worked example: the first miss makes the count 1 and the second makes it 2,
                    // and each shows the popup; the third miss makes it 3 and goes to the error
                    // page instead.
                    pinAttempts++;
                    if (pinAttempts < 3)
                    {
                        // The popup's command wipes the entered digits and reopens the keyboard so
                        // the user can try again at once.
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(mNavigation, new VMConfirmDialog(GlobalTranslations["Global_Label_Oups"], Translations["UpdatePinCodeStep1_Label_PopupIncorrectCode"], GlobalTranslations["OKButton"], "", new Command(() => ExecuteResetPinCodeAndShowKeyboard()), "", 260, 16, "8a000000", ""));
                    }
                    else
                    {
                        string subtitleText = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                        // The error page's command pushes SecurityPreferences on top of the stack
                        // rather than popping back to it.
                        await mNavigation.PushAsync(new GenericError(new Command(async () => await NavigateToSecurityMenu()), subtitleText, "", "", null));
                    }
                }
            }
        }

        private async Task NavigateToSecurityMenu()
        {
            await mNavigation.PushAsync(new SecurityPreferences());
        }

        #endregion

        #region ========================================= Event handlers =============================================

        private void SetEventHandlers(Page page)
        {
            // Subscribed once in the constructor, so the handler runs on every appearance of the
            // page, and not only the first.
            page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        #endregion

        #region ========================================= Translations ===============================================

        /// <summary>
        /// Both dictionaries are replaced on each call. If the placeholder key is missing,
        /// FirstOrDefault yields a default pair and PlaceholderText becomes null without throwing.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("UpdatePinCodeStep1");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");

            //Set translations
            VMRatingsEntry.PlaceholderText = Translations.FirstOrDefault(t => t.Key == "UpdatePinCodeStep1_Label_Placeholder").Value;
        }

        #endregion

        #region ================================================ Commands ============================================

        private void ExecuteBackspaceCommand()
        {
            // Assigning through the PinCode property, not the field, also clears the stars and
            // disables Continue.
            PinCode = "";
        }

        public void ExecuteResetPinCodeAndShowKeyboard()
        {
            ExecuteBackspaceCommand();
            // This class never assigns ShowKeyboardCommand; it has to be set from outside before
            // the popup's command runs.
            ShowKeyboardCommand.Execute(null);
        }

        #endregion

        #region ======================================= Properties & Commands ========================================

        public Dictionary<string, string> Translations
        {
            get { return mTranslations; }
            set { SetProperty(ref mTranslations, value); }
        }

        /// <summary>
        /// Unlike Translations, this is set without SetProperty.
        /// </summary>
        public Dictionary<string, string> GlobalTranslations { get; set; }

        public VMRatingsEntryV2 VMRatingsEntry
        {
            get { return mVMRatingsEntry; }
            set { SetProperty(ref mVMRatingsEntry, value); }
        }

        public string PinCode
        {
            get { return mPinCode; }
            set
            {
                // Order: store the value, redraw the stars, then update the button. For example,
                // "12345" (5 digits) leaves the button grey and disabled, while "123456" turns it
                // olive and enables it.
                SetProperty(ref mPinCode, value);
                VMRatingsEntry.UpdateStars(PinCode, "green");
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

        public VMStepsContainer VMStepsContainer
        {
            get { return mVMStepsContainer; }
            set { SetProperty(ref mVMStepsContainer, value); }
        }
        
        public Color ContinueButtonColour
        {
            get { return mContinueButtonColour; }
            set { SetProperty(ref mContinueButtonColour, value); }
        }

        public bool IsContinueEnabled
        {
            get { return mIsContinueEnabled; }
            set { SetProperty(ref mIsContinueEnabled, value); }
        }

        /// <summary>
        /// Assigned in SetCommands during construction.
        /// </summary>
        public ICommand ContinueCommand { get; set; }

        public ICommand ShowKeyboardCommand
        {
            get { return mShowKeyboardCommand; }
            set { SetProperty(ref mShowKeyboardCommand, value); }
        }

        #endregion
    }
}
