/*
 * Drives the first screen for replacing the user's secure phone number: the user picks a dialing
 * code from a fixed list or, after choosing "Autre", types a custom area code, then enters the
 * number. The property setters call into each other, so changing the number, the dialing code or
 * the area-code entry re-runs HandleButtonEnabling and updates layout values such as column width,
 * margins and maximum lengths. Validate sends a register request. On success it attaches a
 * one-shot Appearing handler and moves to the strong-authentication step. When the page reappears,
 * that handler either submits UpdateFactor and opens step two or, if the user backed out, cancels
 * the pending transaction. Translations are reloaded on every Appearing, and the error dialogs
 * read them.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    /// <summary>
    /// Holds the entry state, validation result and navigation logic for the phone-number entry
    /// page; it needs the page so it can subscribe to that page's Appearing event.
    /// </summary>
    public class VMUpdatePhoneNumberStep1 : PageViewModel
    {
        /// <summary>
        /// Used for every push and dialog in this class; only the step-change call in
        /// ExecuteValidateAsync uses the base Navigation property instead.
        /// </summary>
        INavigation mNavigation;
        /// <summary>
        /// Current number passed in by the caller; it is masked for display in PhoneNumberInfo and
        /// sent as OldFactor in both requests.
        /// </summary>
        private string mPhoneNumber;
        /// <summary>
        /// The page's Appearing event carries two subscriptions: a permanent translation loader and
        /// the one-shot OnPageAppearingAfterSuccess handler.
        /// </summary>
        private Page mPage;
        private Dictionary<string, string> mTranslations;
        private bool mIsValidateEnabled;
        private bool mIs0Visible;
        private Color mValidateButtonColour;
        private string mChosenPhoneNumber, mChosenPhoneCode;
        private List<string> mAreaCodePrefixes;
        private string mPhoneNumberInfo;
        /// <summary>
        /// Recomputed by HandleButtonEnabling for each dialing code (9, 14 or 15).
        /// </summary>
        private int mMaxPhoneEntryLength;
        private bool mIsAreaCodeVisible;
        private string mChosenAreaCode;
        private VMCustomEntryFieldV2 mVMEntryAreaCodeEditing;
        private VMCustomEntryFieldV2 mVMEntryEditing;
        private GridLength mAreaCodeColumnWidth;
        private ICommand mChangeBorderColorCommand;
        private Color mBorderColor;
        private Color mPlaceholderColor;
        private Thickness mPhoneEntryMargin;
        private VMStepsContainer mVMStepsContainer;

        public VMUpdatePhoneNumberStep1(INavigation navigation, Page page, string phoneNumber, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            mPhoneNumber = phoneNumber;
            mPage = page;
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            // "Autre" is the entry that switches to the free area-code field (see the
            // ChosenPhoneCode setter) and that changes how SecurePhoneCode is built in both
            // requests.
            AreaCodePrefixes = new List<string>() { "+32", "+33", "+34", "+39", "+49", "+262", "+590", "+594", "+596", "+687", "Autre" };
            MaxPhoneEntryLength = 14;
            AreaCodeColumnWidth = 20;
            Is0Visible = true;

            // The number must be set before the dialing code. Its setter runs HandleButtonEnabling
            // while ChosenPhoneCode is still null, which takes the empty-code branch. Setting it
            // to "" also matters because the "+39", "Autre" and default branches read
            // ChosenPhoneNumber.Length without a null check.
            ChosenPhoneNumber = ChosenAreaCode = "";
            // On a new instance ChosenPhoneCode is still null, so this block always runs. Setting
            // "+33" goes through the setter: column width 20, Is0Visible true, then validation
            // with a maximum of 9 and an empty number, which leaves Validate disabled.
            if (String.IsNullOrEmpty(ChosenPhoneCode))
            {
                ChosenPhoneCode = "+33";
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
                }
                else
                {
                    PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                }
            }

            // Initial area-code entry; each edit calls UpdateAreaCode. The ChosenPhoneCode setter
            // replaces it whenever "Autre" is selected.
            VMEntryAreaCodeEditing = new VMCustomEntryFieldV2() { Text = ChosenAreaCode, EntryChangedCommand = new Command(() => UpdateAreaCode()), Keyboard = Keyboard.Numeric };
            // Main number entry. Its change command only refreshes the border colours. Its
            // MaxEntryLength is fixed at 14 here and is not changed by MaxPhoneEntryLength
            // anywhere in this class.
            VMEntryEditing = new VMCustomEntryFieldV2() { EntryChangedCommand = new Command(() => ExecuteChangeBorderColorCommand()), Keyboard = Keyboard.Numeric, ControlPadding = new Thickness(20, 0, 0, 0), BorderColor = Colors.Transparent, BorderColorFocused = Colors.Transparent, BorderColorDefault = Colors.Transparent, MaxEntryLength = 14 };
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                VMEntryEditing.ControlMargin = new Thickness(15, 30, 0, 0);
            }
            // Text changes flow into ChosenPhoneNumber, which revalidates. Focus changes recolour
            // the border.
            VMEntryEditing.TextHasChanged += VMEntryEditing_TextHasChanged;
            VMEntryEditing.FocusedChanged += VMEntryEditing_FocusedChanged;
            BorderColor = (Color)Application.Current.Resources["pinkishGrey"];
            PlaceholderColor = (Color)Application.Current.Resources["warmGrey"];

            VMStepsContainer = new VMStepsContainer(1, 2);

            // Set commands related to buttons
            SetCommands();

            //Set Event Handlers related to page
            SetEventHandlers(page);
        }

        private void VMEntryEditing_TextHasChanged(object sender, EventArgs e)
        {
            // Goes through the ChosenPhoneNumber setter, so the Validate button state is
            // recomputed on every text change.
            ChosenPhoneNumber = VMEntryEditing.Text;
        }

        private void VMEntryEditing_FocusedChanged(object sender, EventArgs e)
        {
            ExecuteChangeBorderColorCommand();
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () =>
            {
                await ExecuteValidateAsync();
            });

            // The command parameter is ignored; focus is read from VMEntryEditing inside
            // ExecuteChangeBorderColorCommand.
            ChangeBorderColorCommand = new Command(isFocused =>
            {
                ExecuteChangeBorderColorCommand();
            });
        }

        /// <summary>
        /// Sets the event handlers for the current page
        /// </summary>
        /// <param name="page">Current page</param>
        private void SetEventHandlers(Page page)
        {
            // Stays attached for the life of the page, so translations reload each time the page
            // appears again, including on return from later steps.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Executed when the page is displayed
        /// Waiting time while retrieving data from server
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        /// <summary>
        /// Read the translation file containing all translated labels
        /// Dictionary Key, Value
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            // Both dictionaries come from the translation service in the MAUI service container.
            // The page dictionary must contain the previous-number template, which receives the
            // masked current number.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>()!.GetPageTranslationsDictionaryAsync("UpdatePhoneNumberStep1");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>()!.GetPageTranslationsDictionaryAsync("Global");
            PhoneNumberInfo = string.Format(Translations["UpdatePhoneNumberStep1_Label_PreviousPhoneNumber"], StringOperations.MaskPhoneNumber(mPhoneNumber));
        }

        /// <summary>
        /// Update Area Code when existing Area code changed or custom Area code entered
        /// </summary>
        private void UpdateAreaCode()
        {
            // A null entry yields "". The limit is 4 characters with a leading "+" and 3 without,
            // so both forms allow three digits: "+262" fits in 4 and "262" fits in 3.
            ChosenAreaCode = VMEntryAreaCodeEditing?.Text ?? "";
            VMEntryAreaCodeEditing.MaxEntryLength = (ChosenAreaCode.StartsWith("+")) ? 4 : 3;
            // Needed here because the ChosenAreaCode setter does not revalidate by itself.
            HandleButtonEnabling();
        }

        /// <summary>
        /// Contact validation
        /// </summary>
        private async Task ExecuteValidateAsync()
        {
            // Nothing happens unless the last HandleButtonEnabling run accepted the input,
            // whatever the button looks like.
            if (IsValidateEnabled)
            {
                await ShowLoaderAsync();
                // The device string stored in the session is parsed from JSON into a generic
                // object, so the request carries it as structured data rather than as text.
                var DeviceDNA = JsonConvert.DeserializeObject<object>(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>()!.DeviceDNA);
                ICredentialsService mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>()!;

                // SecurePhoneCode uses the list code unless it is "Autre". In that case the typed
                // area code is used and a "+" is added when missing: "39" becomes "+39", while
                // "+262" is sent unchanged.
                RegisterUpdateSecurePhoneResponse response = await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Profile.ConnectionSecurity.IConnectionSecurityService>()!.RegisterUpdateSecurePhoneAsync(new RegisterUpdateSecurePhoneRequest
                {
                    Value = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>()!.CurrentUser.Id,
                    Device = DeviceInfo.Idiom == DeviceIdiom.Tablet ? "tablet" : "mobile",
                    DeviceProxyId = DeviceDNA,
                    NewFactor = ChosenPhoneNumber,
                    SecurePhoneCode = ChosenPhoneCode == "Autre" ? ChosenAreaCode.StartsWith("+") ? ChosenAreaCode : "+" + ChosenAreaCode : ChosenPhoneCode,
                    OldFactor = mPhoneNumber,
                    Username = mCredentialsService.UserName
                });

                // A null response or a missing header falls through to the later branches.
                if (response != null && response.Header != null && response.Header.IsSuccess)
                {
                    // The returned flow is stored in the session before leaving the page.
                    App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>()!.Flow = response.Flow;
                    // Detaching before attaching keeps a single subscription even if validation
                    // succeeds more than once.
                    mPage.Appearing -= OnPageAppearingAfterSuccess;
                    mPage.Appearing += OnPageAppearingAfterSuccess;
                    // The success handler runs when this page appears again after the
                    // strong-authentication step.
                    await StrongAuthHelper.GoToNextStep(this.Navigation, false, "changePhoneNumber");
                }
                else if (response != null && response.Header?.ResponseCode == System.Net.HttpStatusCode.BadRequest
                    && (new List<string> { "SECURE_PHONE_CODE_ERROR", "SECURE_PHONE_NUMBER_ERROR", "SECURE_PHONE_DIALED_ERROR" }).Contains(response.Header.ResponseMessage))
                {
                    // Reached only for BadRequest responses carrying one of the three listed
                    // codes. The popup reads both dictionaries, so translations must already be
                    // loaded.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<Views.INativePages>()!.ConfirmDialogPopup(mNavigation,
                    new VMConfirmDialog(GlobalTranslations["Global_Label_Oups"], Translations["UpdatePhoneNumberStep1_Label_IncorrectFormat"],
                    GlobalTranslations["OKButton"].ToUpper(), ""));
                }
                else
                {
                    // Any other outcome, a null response included, opens the generic error page;
                    // its button pushes the security preferences page.
                    string label = App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>()!.GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                    await mNavigation.PushAsync(new GenericError(new Command(async () => await NavigateToSecurityMenu()), label, Translations["UpdatePhoneNumberStep1_Title"], "", null));
                }
                // Reached after each of the three branches, so the loader is hidden whichever
                // outcome occurred.
                await HideLoaderAsync();
            }
        }

        /// <summary>
        /// async void because it is an event handler; the work is done in
        /// OnAppearingAfterSuccessAsync.
        /// </summary>
        private async void OnPageAppearingAfterSuccess(object sender, EventArgs e)
        {
            await OnAppearingAfterSuccessAsync();
        }

        /// <summary>
        /// Steps between the first and the last phone number update step
        /// </summary>
        private async Task OnAppearingAfterSuccessAsync()
        {
            // The strong-auth helper's back flag decides whether to complete the update or cancel
            // it.
            if (!StrongAuthHelper.IsStrongAuthBackClicked)
            {
                // Detached first so the factor update runs only once, even if the page appears
                // again later.
                mPage.Appearing -= OnPageAppearingAfterSuccess;
                await ShowLoaderAsync();
                var DeviceDNA = JsonConvert.DeserializeObject<object>(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>()!.DeviceDNA);
                ICredentialsService mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>()!;

                // Sends the same new number, old number and derived SecurePhoneCode as the
                // register request, together with fixed type, subtype, channel and factor-type
                // values.
                Model.Web.Security.UpdateFactorResponse response = await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Security.IStrongAuthenticatonService>()!.UpdateFactor(new Model.Web.Security.UpdateFactorRequest
                {
                    Value = App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>()!.CurrentUser.Id,
                    SubType = "IAD",
                    Type = "AUTHENTICATION_FACTOR",
                    NewFactor = ChosenPhoneNumber,
                    SecurePhoneCode = ChosenPhoneCode == "Autre" ? ChosenAreaCode.StartsWith("+") ? ChosenAreaCode : "+" + ChosenAreaCode : ChosenPhoneCode,
                    OldFactor = mPhoneNumber,
                    ChannelType = "APP",
                    AuthenticationFactorType = "PHO",
                    MobileDeviceProxyID = DeviceDNA,
                    Username = mCredentialsService.UserName
                });

                if (response?.Header is not null && response.Header.IsSuccess)
                {
                    // Only a successful update moves the flow on to the second step.
                    await mNavigation.PushAsync(new UpdatePhoneNumberStep2());
                }
                else if (response != null && response.Header?.ResponseCode == System.Net.HttpStatusCode.BadRequest
                    && (new List<string> { "SECURE_PHONE_CODE_ERROR", "SECURE_PHONE_NUMBER_ERROR", "SECURE_PHONE_DIALED_ERROR" }).Contains(response.Header.ResponseMessage))
                {
                    // Same incorrect-format handling as in ExecuteValidateAsync.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<Views.INativePages>()!.ConfirmDialogPopup(mNavigation,
                    new VMConfirmDialog(GlobalTranslations["Global_Label_Oups"], Translations["UpdatePhoneNumberStep1_Label_IncorrectFormat"],
                    GlobalTranslations["OKButton"].ToUpper(), ""));
                }
                else
                {
                    // Same generic error page as in ExecuteValidateAsync.
                    string label = App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Translations.ITranslationService>()!.GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                    await mNavigation.PushAsync(new GenericError(new Command(async () => await NavigateToSecurityMenu()), label, Translations["UpdatePhoneNumberStep1_Title"], "", null));
                }
                await HideLoaderAsync();
            }
            else
            {
                await ShowLoaderAsync();
                // Detached in this branch too, so backing out does not leave the handler attached
                // for later appearances.
                mPage.Appearing -= OnPageAppearingAfterSuccess;

                //Canceling - verify if there is a pending transaction
                string transactionId = "";
                // The pending transaction is read before the cancellation runs; its message is
                // only parsed afterwards.
                PendingOperationDetails? pendingOperation = await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Security.Authentication.ICAAuthentication>()!.GetTransaction();

                // 1. Cancel transaction
                // 2. In case Refused Push not sent - Resolve error on Push & cancel transaction
                await App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Security.Authentication.ICAAuthentication>()!.CancelTransaction();
                // Pending notifications are cleared right after cancelling.
                App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>()!.ClearPendingNotifications();

                // An empty message leaves transactionId as "", which skips the push result below.
                if (pendingOperation != null && pendingOperation.TransactionMessage != "")
                {
                    transactionId = StringOperations.ParseTransactionId(pendingOperation.TransactionMessage);
                }

                // The REFUSED result is sent only when an id could be extracted. Here Value
                // carries the user name, whereas the other requests put the user id in Value.
                if (!string.IsNullOrEmpty(transactionId))
                {
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Security.IStrongAuthenticatonService>()!.ResultPush(new Model.Web.Security.ResultPushRequest
                    {
                        StatusPush = "REFUSED",
                        TransactionId = transactionId,
                        Value = App.CurrentApp.Handler.MauiContext.Services.GetService<MyAccounts.Services.Data.ICredentialsService>()!.UserName
                    });
                }

                await HideLoaderAsync();
            }
        }

        /// <summary>
        /// Navigates to Connection & Security section
        /// </summary>
        private async Task NavigateToSecurityMenu()
        {
            // Pushes a new security preferences page onto the stack instead of popping back to an
            // existing one.
            await mNavigation.PushAsync(new SecurityPreferences());
        }

        /// <summary>
        /// Change border color when field is focused or unfocused
        /// </summary>
        private void ExecuteChangeBorderColorCommand()
        {
            // Focus is read from the entry's mIsFocused field. Focused means bright olive for both
            // colours; unfocused restores the grey border and the warm grey placeholder.
            if (VMEntryEditing.mIsFocused)
            {
                BorderColor = (Color)Application.Current.Resources["brightOlive"];
                PlaceholderColor = (Color)Application.Current.Resources["brightOlive"];
            }
            else
            {
                BorderColor = (Color)Application.Current.Resources["pinkishGrey"];
                PlaceholderColor = (Color)Application.Current.Resources["warmGrey"];
            }
        }

        /// <summary>
        /// Manage enabling of Validate button
        /// </summary>
        private void HandleButtonEnabling()
        {
            // Sets both the maximum length and validity for the selected code; any combination not
            // matched below leaves the button disabled.
            bool isValidPhoneNumber = false;
            if (String.IsNullOrEmpty(ChosenPhoneCode))
            {
                isValidPhoneNumber = false;
                MaxPhoneEntryLength = 14;
            }
            else if (ChosenPhoneCode == "+33")
            {
                MaxPhoneEntryLength = 9;
                // Needs exactly nine characters starting with 6 or 7: "612345678" passes, while
                // "512345678" and "61234567" fail.
                if ((ChosenPhoneNumber != null && ChosenPhoneNumber.Length == 9) && (ChosenPhoneNumber.StartsWith("6") || ChosenPhoneNumber.StartsWith("7")))
                {
                    isValidPhoneNumber = true;
                }
            }
            else if (ChosenPhoneCode == "+39")
            {
                MaxPhoneEntryLength = 15;
                // Any length from 1 to 15 is accepted, with no check on the first character.
                if ((ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 15))
                {
                    isValidPhoneNumber = true;
                }
            }
            else if (ChosenPhoneCode == "Autre")
            {
                MaxPhoneEntryLength = 15;
                // Needs a number of 1 to 15 characters and an area code of either "+" followed by
                // 1 to 3 characters or 1 to 3 characters without "+". For example "+1" and "262"
                // pass, while "+" alone and "1234" fail.
                if (ChosenAreaCode != null && ((ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 15) && ((ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length > 1 && ChosenAreaCode.Length <= 4) || (!ChosenAreaCode.StartsWith("+") && ChosenAreaCode.Length >= 1 && ChosenAreaCode.Length < 4))))
                {
                    isValidPhoneNumber = true;
                }
            }
            else
            {
                MaxPhoneEntryLength = 14;
                // Every other list code accepts 1 to 14 characters.
                if (ChosenPhoneNumber.Length >= 1 && ChosenPhoneNumber.Length <= 14)
                {
                    isValidPhoneNumber = true;
                }
            }

            // The button colour and the enabled flag are always set together.
            if (isValidPhoneNumber)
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

        //--------------------------------------
        //VMProperties
        //--------------------------------------
        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        /// <summary>
        /// Plain auto-property with no change notification; it is filled in LoadTranslationsAsync
        /// and read only by the error dialogs.
        /// </summary>
        public Dictionary<string, string> GlobalTranslations { get; set; }

        public string ChosenPhoneNumber
        {
            get => mChosenPhoneNumber;
            set
            {
                SetProperty(ref mChosenPhoneNumber, value);
                // Runs after the value is stored, so validation sees the new number.
                HandleButtonEnabling();
            }
        }
        public string ChosenPhoneCode
        {
            get => mChosenPhoneCode;
            set
            {
                SetProperty(ref mChosenPhoneCode, value);
                // Selecting "Autre" shows the area-code column; any other code hides it.
                IsAreaCodeVisible = (value == "Autre");
                if (IsAreaCodeVisible)
                {
                    // A new entry is built each time "Autre" is selected, and its text is then
                    // forced to "+", so a previously typed area code is not restored.
                    // ChosenAreaCode itself is not cleared here.
                    VMEntryAreaCodeEditing = new VMCustomEntryFieldV2() { Text = ChosenAreaCode, EntryChangedCommand = new Command(() => UpdateAreaCode()), Keyboard = Keyboard.Numeric };
                    VMEntryAreaCodeEditing.Text = "+";
                    // 80 units wide while the custom area code is shown, 20 otherwise.
                    AreaCodeColumnWidth = new GridLength(80);
                }
                else
                {
                    AreaCodeColumnWidth = 20;
                }
                // Hidden only for "Autre" and "+39"; the Is0Visible setter shifts the number entry
                // to match.
                Is0Visible = value != "Autre" && value != "+39";
                HandleButtonEnabling();
            }
        }
        public Color ValidateButtonColour
        {
            get => mValidateButtonColour;
            set => SetProperty(ref mValidateButtonColour, value);
        }
        public bool IsValidateEnabled
        {
            get => mIsValidateEnabled;
            set => SetProperty(ref mIsValidateEnabled, value);
        }

        public List<string> AreaCodePrefixes
        {
            get => mAreaCodePrefixes;
            set => SetProperty(ref mAreaCodePrefixes, value);
        }
        public VMStepsContainer VMStepsContainer
        {
            get => mVMStepsContainer;
            set => SetProperty(ref mVMStepsContainer, value);
        }
        public bool Is0Visible
        {
            get => mIs0Visible;
            set
            {
                // The margin is assigned before the flag is stored. Only the Android margin
                // changes (left -30 versus 0); other platforms keep (-35, -22) in both states.
                if (value == true)
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        PhoneEntryMargin = new Thickness(-30, -23, 0, 0);
                    }
                    else
                    {
                        PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                    }

                }
                else
                {
                    if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        PhoneEntryMargin = new Thickness(0, -23, 0, 0);
                    }
                    else
                    {
                        PhoneEntryMargin = new Thickness(-35, -22, 0, 0);
                    }
                }
                    
                SetProperty(ref mIs0Visible, value);
            }
        }

        public Thickness PhoneEntryMargin
        {
            get => mPhoneEntryMargin;
            set => SetProperty(ref mPhoneEntryMargin, value);
        }

        public string PhoneNumberInfo
        {
            get => mPhoneNumberInfo;
            set => SetProperty(ref mPhoneNumberInfo, value);
        }

        public int MaxPhoneEntryLength
        {
            get => mMaxPhoneEntryLength;
            set => SetProperty(ref mMaxPhoneEntryLength, value);
        }

        public bool IsAreaCodeVisible
        {
            get => mIsAreaCodeVisible;
            set => SetProperty(ref mIsAreaCodeVisible, value);
        }

        public GridLength AreaCodeColumnWidth
        {
            get => mAreaCodeColumnWidth;
            set => SetProperty(ref mAreaCodeColumnWidth, value);
        }

        /// <summary>
        /// Setting this does not revalidate; edits go through UpdateAreaCode, which calls
        /// HandleButtonEnabling.
        /// </summary>
        public string ChosenAreaCode
        {
            get => mChosenAreaCode;
            set => SetProperty(ref mChosenAreaCode, value);
        }

        public VMCustomEntryFieldV2 VMEntryAreaCodeEditing
        {
            get => mVMEntryAreaCodeEditing;
            set => SetProperty(ref mVMEntryAreaCodeEditing, value);
        }

        public VMCustomEntryFieldV2 VMEntryEditing
        {
            get => mVMEntryEditing;
            set => SetProperty(ref mVMEntryEditing, value);
        }

        public Color BorderColor
        {
            get => mBorderColor;
            set => SetProperty(ref mBorderColor, value);
        }
        public Color PlaceholderColor
        {
            get => mPlaceholderColor;
            set => SetProperty(ref mPlaceholderColor, value);
        }

        //--------------------------------------
        //Commands
        //--------------------------------------
        public ICommand ValidateCommand { get; set; }
        /// <summary>
        /// Raises a property change when replaced; it is assigned once in SetCommands.
        /// </summary>
        public ICommand ChangeBorderColorCommand { get => mChangeBorderColorCommand; set => SetProperty(ref mChangeBorderColorCommand, value); }
    }
}
