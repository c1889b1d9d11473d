using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre
{
    /// <summary>
    /// Logic class for PersonaliseAccessCode page
    /// </summary>
    public class VMPersonaliseAccessCode : PageViewModel
    {
        /// <summary>
        /// Service for calls from Identifier Microservice
        /// </summary>
        private IIdentifierService mIdentifierService;

        /// <summary>
        /// Dictionary containing translation values for this page
        /// </summary>
        private Dictionary<string, string> mTranslations;

        /// <summary>
        /// Dictionary containing global translation values shared accross all the pages
        /// </summary>
        private Dictionary<string, string> mGlobalTranslations;

        /// <summary>
        /// VM object for new access code Rating entry logic
        /// </summary>
        private VMRatingsEntry mVMNewAccessCodeRatingsEntry;

        /// <summary>
        /// VM object for confirm access code Rating entry logic
        /// </summary>
        private VMRatingsEntry mVMConfirmAccessCodeRatingsEntry;

        /// <summary>
        /// Stores information about the new AccessCode
        /// </summary>
        private string mNewAccessCode;

        /// <summary>
        /// Stores information about the confirm AccessCode
        /// </summary>
        private string mConfirmAccessCode;

        /// <summary>
        /// Property of Personalise Access Code button colour
        /// </summary>
        private Color mContinueButtonColour;

        /// <summary>
        /// Property of Is the continue button clickable or not
        /// </summary>
        private bool mIsContinueEnabled;

        /// <summary>
        /// Backing field for New Access Code numeric keyboard viewmodel
        /// </summary>
        private VMNumericKeyboard mVMNewNumericKeyboard;

        /// <summary>
        /// Backing field for Confirm Access Code numeric keyboard viewmodel
        /// </summary>
        private VMNumericKeyboard mVMConfirmNumericKeyboard;

        /// <summary>
        /// Stores information about the state of the Confirm Access Code keyboard
        /// </summary>
        private bool mIsConfirmAccessCodeKeyboardVisible;

        /// <summary>
        /// Stores information about the state of the New Access Code keyboard
        /// </summary>
        private bool mIsNewAccessCodeKeyboardVisible;

        /// <summary>
        /// VM object for Steps Indicator control
        /// </summary>
        private VMStepsContainer mVMStepsContainer;

        /// <summary>
        /// Maximum number of stars allowed in ratings entry control
        /// </summary>
        private static int mMaxStars = 5;

        /// <summary>
        /// Property needing a pupblic getter to make it bindable
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Property needing a pupblic getter to make it bindable
        /// </summary>
        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }

        
        /// <summary>
        /// Gets and sets the VMRatingsEntry
        /// </summary>
        public VMRatingsEntry VMNewAccessCodeRatingsEntry
        {
            get { return mVMNewAccessCodeRatingsEntry; }
            set { SetProperty(ref mVMNewAccessCodeRatingsEntry, value); }
        }
        /// <summary>
        /// Gets and sets the VMRatingsEntry
        /// </summary>
        public VMRatingsEntry VMConfirmAccessCodeRatingsEntry
        {
            get { return mVMConfirmAccessCodeRatingsEntry; }
            set { SetProperty(ref mVMConfirmAccessCodeRatingsEntry, value); }
        }

        /// <summary>
        /// Property of New Numeric Keyboard
        /// </summary>
        public VMNumericKeyboard VMNewNumericKeyboard
        {
            get => mVMNewNumericKeyboard;
            set => SetProperty(ref mVMNewNumericKeyboard, value);
        }

        /// <summary>
        /// Property of Confirm Numeric Keyboard 
        /// </summary>
        public VMNumericKeyboard VMConfirmNumericKeyboard
        {
            get => mVMConfirmNumericKeyboard;
            set => SetProperty(ref mVMConfirmNumericKeyboard, value);
        }

        /// <summary>
        /// Gets and sets access code
        /// </summary>
        public string NewAccessCode
        {
            // Setting the code to null would throw on Length below; callers always pass "" or a
            // string built from digits.
            get { return mNewAccessCode; }
            set
            {
                // The rest of this setter runs even when the value is unchanged, so assigning the
                // same full code again re-runs the focus switch and the match check.
                SetProperty(ref mNewAccessCode, value);

                // Reaching five digits moves entry to the confirm field. The ratings entries must
                // already exist at this point, which is why the constructor assigns "" before
                // creating them.
                if (value.Length == mMaxStars)
                {
                    IsNewAccessCodeKeyboardVisible = false;
                    IsConfirmAccessCodeKeyboardVisible = true;

                    VMNewAccessCodeRatingsEntry.IsFocused = false;
                    VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "black");
                    VMConfirmAccessCodeRatingsEntry.ShowStarsByDefault = true;
                    VMConfirmAccessCodeRatingsEntry.IsFocused = true;
                    
                    // The confirm code can already be full when the user went back and retyped the
                    // new code, so the match is checked here as well as in the ConfirmAccessCode
                    // setter.
                    if (mConfirmAccessCode.Length == mMaxStars)
                    {
                        if (mConfirmAccessCode != value)
                        {
                            App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                                    Navigation,
                                    new VMConfirmDialog(
                                        Translations["LoginPersonaliseAccessCode_Text_FailedModalTitle"],
                                        Translations["LoginAccordlibre_Text_FailedModalInfo"],
                                        GlobalTranslations["OKButton"].ToUpper(),
                                        "",
                                        FailedModalOKCommand,
                                        "",
                                        260,
                                        16,
                                        "8a000000",
                                        ""));
                            // On mismatch the Continue state is left as it was. The dialog's OK
                            // command resets both fields, and that reset goes through the else
                            // branch and disables Continue.
                            return;
                        }
                        
                        ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                        IsContinueEnabled = true;
                        return;
                    }
                    
                }
                else
                {
                    // Any length other than five, including "" after a reset, greys out Continue
                    // so a partial code can never be sent.
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        /// <summary>
        /// Gets and sets access code
        /// </summary>
        public string ConfirmAccessCode
        {
            get { return mConfirmAccessCode; }
            set
            {
                // Continue is enabled only when both codes have five digits and are equal, for
                // example "12345" and "12345". "12345" against "12354" shows the failure dialog
                // instead.
                SetProperty(ref mConfirmAccessCode, value);

                if (value.Length == mMaxStars && mNewAccessCode.Length == mMaxStars)
                {
                    if (value != mNewAccessCode)
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                                        Navigation,
                                        new VMConfirmDialog(
                                            Translations["LoginPersonaliseAccessCode_Text_FailedModalTitle"],
                                            Translations["LoginAccordlibre_Text_FailedModalInfo"],
                                            GlobalTranslations["OKButton"].ToUpper(),
                                            "",
                                            FailedModalOKCommand,
                                            "",
                                            260,
                                            16,
                                            "8a000000",
                                            ""));
                        return;
                    }
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                    
                }
                else
                {
                    // Also reached while the new code is still incomplete, so typing in the
                    // confirm field alone never enables Continue.
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }

            }

        }

        /// <summary>
        /// Get/Set For Confirm Access Keyboard
        /// </summary>
        public bool IsConfirmAccessCodeKeyboardVisible
        {
            get { return mIsConfirmAccessCodeKeyboardVisible; }
            set { SetProperty(ref mIsConfirmAccessCodeKeyboardVisible, value); }
        }
       
        /// <summary>
        /// Get/Set For New Access Code Keyboard
        /// </summary>
        public bool IsNewAccessCodeKeyboardVisible
        {
            get { return mIsNewAccessCodeKeyboardVisible; }
            set { SetProperty(ref mIsNewAccessCodeKeyboardVisible, value); }
        }

        /// <summary>
        /// Gets or sets the Continue button color
        /// </summary>
        public Color ContinueButtonColour
        {
            get =>  mContinueButtonColour; 
            set => SetProperty(ref mContinueButtonColour, value);
        }


        /// <summary>
        /// Gets or sets if the Continue button is clickable
        /// </summary>
        public bool IsContinueEnabled
        {
            get => mIsContinueEnabled;
            set => SetProperty(ref mIsContinueEnabled, value);
        }

        /// <summary>
        /// Gets or sets the Steps Indicator ViewModel
        /// </summary>
        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }
        /// <summary>
        /// Gets or sets the failed modal OK command
        /// </summary>
        public ICommand FailedModalOKCommand { get; set; }

        /// <summary>
        /// Gets or sets the Command to Call API
        /// </summary>
        public ICommand ContinueCommand { get; set; }

       
        /// <summary>
        /// VMPersonaliseAccessCode constructor
        /// </summary>
        /// <param name="navigation">Current app navigation stack</param>
        /// <param name="page">PersonaliseAccessCode page</param>
        /// <param name="titleBarInfo">Object with page info</param>
        public VMPersonaliseAccessCode(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            // The service is resolved once here and reused for every Continue tap.
            mIdentifierService = App.CurrentApp.Handler.MauiContext.Services.GetService<IIdentifierService>();

            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.PERSONNALISATION_CODE_NOUVEAUCODE);

            VMNewNumericKeyboard = new VMNumericKeyboard();
            VMConfirmNumericKeyboard = new VMNumericKeyboard();
            // Step 1 of 2 in the indicator; the confirmation page shows step 2 of 2.
            VMStepsContainer = new VMStepsContainer(1, 2);
            // Assigned before the ratings entries exist. This is safe only because a length-0
            // value takes the else branch, which does not touch them. mConfirmAccessCode is still
            // null here and is not read for the same reason.
            NewAccessCode = "";
            ConfirmAccessCode = "";
            // Set explicitly after the code setters so the button starts grey even though the
            // setters already did so.
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            IsNewAccessCodeKeyboardVisible = true;
            IsConfirmAccessCodeKeyboardVisible = false;
            VMNewAccessCodeRatingsEntry = new VMRatingsEntry(mMaxStars,
                true,
                "newratingsentry_button_backspace",
                5,
                true,
                14d,
                15d);
            VMConfirmAccessCodeRatingsEntry = new VMRatingsEntry(mMaxStars,
                false,
                "confirmratingsentry_button_backspace",
                5,
                true,
                14d,
                15d);
            // The new-code entry starts focused, matching its keyboard being the visible one.
            VMNewAccessCodeRatingsEntry.IsFocused = true;
            SetEventHandlers();
            SetCommands();
        }

        /// <summary>
        /// Method to set commands
        /// </summary>
        private void SetCommands()
        {
            // The keypad passes the pressed digit as the command parameter, which is cast to int.
            // A non-int parameter would throw here.
            VMNewNumericKeyboard.NumberButtonPressed = new Command((number) =>
            {
                ExecuteUpdateNewAccessCodeNumber((int)number);
            });

            VMConfirmNumericKeyboard.NumberButtonPressed = new Command((number) =>
            {
                ExecuteUpdateConfirmAccessCodeNumber((int)number);
            });

            VMNewAccessCodeRatingsEntry.BackspaceButtonCommand = new Command(() =>
            {
                ExecuteUpdateNewAccessCodeBackspace();
            });

            VMConfirmAccessCodeRatingsEntry.BackspaceButtonCommand = new Command(() =>
            {
                ExecuteUpdateConfirmAccessCodeBackspace();
            });

            // The parameter is ignored; each entry's command hardcodes which field was tapped.
            VMNewAccessCodeRatingsEntry.EntryTappedCommand = new Command((entryType) =>
            {
                ExecuteAccessCodeEntryTapped("newAccessCode");
            });

            VMConfirmAccessCodeRatingsEntry.EntryTappedCommand = new Command((entryType) =>
            {
                ExecuteAccessCodeEntryTapped("confirmAccessCode");
            });

            FailedModalOKCommand = new Command(() =>
            {
                ExecuteFailedModalOkClicked();
            });

            // Continue is guarded inside ExecuteContinueAsync by mIsContinueEnabled, not by the
            // command's CanExecute.
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });
        }

        /// <summary>
        /// Method to set event handlers
        /// </summary>
        private void SetEventHandlers()
        {
            // Appearing can fire more than once, so the stack is cleared and translations are
            // reloaded each time the page is shown.
            Page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Method on Appearing event
        /// </summary>
        private async Task OnAppearingAsync()
        {
            // Clearing the navigation stack stops the user going back to the earlier login pages
            // from here.
            XamarinOperations.ClearStack(Navigation);

            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Method to load translations
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            ITranslationService translationsservice = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            GlobalTranslations = await translationsservice.GetPageTranslationsDictionaryAsync("Global");
            Translations = await translationsservice.GetPageTranslationsDictionaryAsync("LoginPersonaliseAccessCode");

            // FirstOrDefault on a missing key yields a default pair, so the label becomes null
            // rather than throwing as the indexer would.
            mVMNewAccessCodeRatingsEntry.EntryLabel = Translations.FirstOrDefault(t => t.Key == "LoginPersonaliseAccessCode_Placeholder_NewAccessCode").Value;
            mVMConfirmAccessCodeRatingsEntry.EntryLabel = Translations.FirstOrDefault(t => t.Key == "LoginPersonaliseAccessCode_Placeholder_ConfirmAccessCode").Value;
        }
        
        /// <summary>
        /// Method to Execute VMRatingsEntry for New Access Code
        /// </summary>
        /// <param name="number">the number added to access code</param>
        private void ExecuteUpdateNewAccessCodeNumber(int number)
        {

            // Digits beyond the fifth are ignored, so the code is never longer than mMaxStars.
            if (NewAccessCode.Length < mMaxStars)
            {
                NewAccessCode += number.ToString();
                // Stars turn black when the code is complete and stay green while typing. For
                // example, "123" plus 4 gives "1234" with four green stars.
                if (NewAccessCode.Length == mMaxStars)
                {
                    VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "black");
                }
                else
                {
                    VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "green");
                }
            }
        }

        /// <summary>
        /// Method to Execute VMRatingsEntry focus management
        /// </summary>
        /// <param name="entryType">Defines which ratings entry was tapped</param>
        private void ExecuteAccessCodeEntryTapped(string entryType)
        {
            // Only one keyboard is visible and only one entry is focused at a time. The untapped
            // entry shows its stars in black, or hides them when it is empty.
            if (entryType == "newAccessCode")
            {
                //Display New Access Keyboard
                IsNewAccessCodeKeyboardVisible = true;
                IsConfirmAccessCodeKeyboardVisible = false;

                
                VMConfirmAccessCodeRatingsEntry.IsFocused = false;
                VMNewAccessCodeRatingsEntry.IsFocused = true;
                VMNewAccessCodeRatingsEntry.ShowStarsByDefault = true;

                if (NewAccessCode.Length > 0)
                {
                    VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "green");
                }

                if (ConfirmAccessCode.Length == 0)
                {
                    VMConfirmAccessCodeRatingsEntry.ShowStarsByDefault = false;
                }
                else
                {
                    VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "black");
                }

            }
            else if (entryType == "confirmAccessCode")
            {
                //Display Confirm Access Keyboard
                IsConfirmAccessCodeKeyboardVisible = true;
                IsNewAccessCodeKeyboardVisible = false;

                VMConfirmAccessCodeRatingsEntry.IsFocused = true;
                VMNewAccessCodeRatingsEntry.IsFocused = false;
                VMConfirmAccessCodeRatingsEntry.ShowStarsByDefault = true;

                if (ConfirmAccessCode.Length > 0)
                {
                    VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "green");
                }

                if (NewAccessCode.Length == 0)
                {
                    VMNewAccessCodeRatingsEntry.ShowStarsByDefault = false;
                }
                else
                {
                    VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "black");
                }
            }
        }


        /// <summary>
        /// Method to Execute VMRatingsEntry for Confirm Access Code
        /// </summary>
        /// <param name="number">the number added to access code</param>
        private void ExecuteUpdateConfirmAccessCodeNumber(int number)
        {
            if (ConfirmAccessCode.Length < mMaxStars)
            {
                ConfirmAccessCode += number.ToString();
                VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "green");
            }
        }

        /// <summary>
        /// Method to handle backspace clicked for New Access Code
        /// </summary>
        private void ExecuteUpdateNewAccessCodeBackspace()
        {
            // Backspace clears the whole code rather than one digit. The confirm code is cleared
            // too, because it is only meaningful against a complete new code.
            if (NewAccessCode.Length >= 1 )
            {
                NewAccessCode = "";
                VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "green");

                ConfirmAccessCode = "";
                VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "green");
                VMConfirmAccessCodeRatingsEntry.ShowStarsByDefault = false;

                IsNewAccessCodeKeyboardVisible = true;
                IsConfirmAccessCodeKeyboardVisible = false;
            }
        }

        /// <summary>
        /// Method to handle backspace clicked for Confirm Access Code
        /// </summary>
        private void ExecuteUpdateConfirmAccessCodeBackspace()
        {
            // Clears the whole confirm code but keeps the new code, and leaves the confirm
            // keyboard showing.
            if (ConfirmAccessCode.Length >= 1)
            {
                ConfirmAccessCode = "";
                VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "green");

                IsConfirmAccessCodeKeyboardVisible = true;
                IsNewAccessCodeKeyboardVisible = false;
            }
        }

        /// <summary>
        /// Method to reinitialize form
        /// </summary>
        private void ExecuteFailedModalOkClicked()
        {
            //Re-Initialize fields
            NewAccessCode = "";
            // Each code is assigned "" before its stars are updated, so the stars are redrawn with
            // length 0.
            VMNewAccessCodeRatingsEntry.UpdateStars(NewAccessCode.Length, "green");
            mVMNewAccessCodeRatingsEntry.ShowStarsByDefault = true;
            IsNewAccessCodeKeyboardVisible = true;

            ConfirmAccessCode = "";
            VMConfirmAccessCodeRatingsEntry.UpdateStars(ConfirmAccessCode.Length, "green");
            // The confirm entry hides its stars until it is focused again, matching the initial
            // screen.
            mVMConfirmAccessCodeRatingsEntry.ShowStarsByDefault = false;
            IsConfirmAccessCodeKeyboardVisible = false;

            VMNewAccessCodeRatingsEntry.IsFocused = true;
            VMConfirmAccessCodeRatingsEntry.IsFocused = false;

        }

        /// <summary>
        /// Method to perform continue logic
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            // The field is used, not the property, so the button keeps its enabled look while a
            // request is in progress. Repeated taps are still ignored until line 607 restores the
            // flag.
            if (mIsContinueEnabled)
            {
                Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>() { { "ACTION", "Navigate" }, { "BUTTON", "valider" } });
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.PERSONNALISATION_CODE_NOUVEAUCODE_EVENT, GestureAction.Navigate, "valider");

                mIsContinueEnabled = false;
                await ShowLoaderAsync();

                // Only NewAccessCode is sent; the confirm code served only for the local match
                // check.
                PatchPasswordResponse identifierResponse = await mIdentifierService.PatchPassword(new PatchPasswordRequest { Value = NewAccessCode });

                // The response helper runs before the loader is hidden, with the loader still
                // shown.
                await ResponseHelper.ProcessResponseAsync(identifierResponse, Navigation);

                await HideLoaderAsync();

                // A null response or a failed header keeps the user on this page with the codes
                // still filled in.
                if (identifierResponse != null && identifierResponse.Header.IsSuccess)
                {
                    await Navigation.PushAsync(new PersonaliseAccessCodeConfirmation());
                }

                // Re-enabled whatever the outcome, so a failed call can be retried with the same
                // code.
                mIsContinueEnabled = true;
            }
        }
        
    }
}
