/*
 * Drives a six-box one-time-code entry screen in the phone validation part of strong
 * authentication. Each Digit setter rebuilds PinCode, and the PinCode setter turns validation on
 * and recolours the button only when exactly six characters are present. ValidateCommand sends the
 * code with the session's Flow to the strong authentication service, then routes to a success
 * page, an expired-code page, a retry popup or an error page. ResendCodeCommand requests a new
 * code up to two times; after that the same link acts as a cancel that pops to the root page.
 * Translations are loaded on every Appearing, and the command paths read them by key, so they
 * depend on that load having finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.OTP
{
    /// <summary>
    /// ViewModel for the EnterOTPCode page.
    /// </summary>
    public class VMEnterOTPCode : PageViewModel
    {
        #region Private attributes

        /// <summary>
        /// Navigation stack used for every page push and for popping to root on cancel or after an
        /// error.
        /// </summary>
        private Microsoft.Maui.Controls.INavigation mNavigation;

        private ISessionService mSessionService;

        private IStrongAuthenticatonService mStrongAuthService;

        private ITranslationService mTranslationService;

        /// <summary>
        /// Number of resend taps so far, incremented first thing in ExecuteResendAsync; it decides
        /// the link delay, the link text and the validation tag, and once above mMaxRequestCount it
        /// turns a tap into a cancel.
        /// </summary>
        private int mInitRequestCount;

        /// <summary>
        /// Resends allowed: taps 1 and 2 request a new code, tap 3 cancels.
        /// </summary>
        private int mMaxRequestCount = 2;

        /// <summary>
        /// Count of LOGIN_FAILED replies: counts 1 and 2 show a retry popup, count 3 opens the
        /// blocked-account error page.
        /// </summary>
        private int mCompleteErrorRequestCount;

        private Dictionary<string, string> mTranslations;
        
        /// <summary>
        /// Backing fields for the six input boxes; each Digit setter rebuilds mPinCode from all
        /// six.
        /// </summary>
        private string mDigit1;

        private string mDigit2;

        private string mDigit3;

        private string mDigit4;

        private string mDigit5;

        private string mDigit6;

        private string mLinkText;

        private Color mValidateButtonColor;

        private bool mIsValidateEnabled;

        private bool mIsBackspaceVisible;

        private bool mIsLinkVisible;

        private bool mIsiOS;

        /// <summary>
        /// Concatenation of Digit1 to Digit6; only its length decides whether validation is
        /// enabled.
        /// </summary>
        private string mPinCode;

        #endregion

        #region Init

        public VMEnterOTPCode(Microsoft.Maui.Controls.INavigation navigation, Page page, TitleBarDTO titleBarInfo)
            : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            // Start in the empty-code state, matching what the PinCode setter produces for an
            // empty code: validation off, backspace hidden and the button in the disabled colour.
            IsValidateEnabled = false;
            IsBackspaceVisible = false;
            ValidateButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];

            // Services are resolved from the running app's container; GetService returns null when
            // a type is not registered.
            mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
            mStrongAuthService =
                App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            // Chained assignment runs right to left, so Digit6 is set first and PinCode last. Each
            // Digit setter recomputes PinCode, and string concatenation treats the still-null
            // digits as empty. The final PinCode = "" leaves a non-null value, which the PinCode
            // setter needs because it reads value.Length.
            PinCode = Digit1 = Digit2 = Digit3 = Digit4 = Digit5 = Digit6 = "";
            IsiOS = DeviceInfo.Platform == DevicePlatform.iOS;

            // Order: the Appearing handler is attached before the page shows, then the page tag is
            // set, then the commands are created, and finally the 20-second link timer starts with
            // mInitRequestCount at 0.
            SetEventHandlers();
            SetTags();
            SetCommands();
            StartCounterToShowLink();
        }

        private void SetTags()
        {
            SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, "saisie-code-securite");
        }

        /// <summary>
        /// Used to update the page page name tag to a special tag for the page EnterOTPCode if it's the last chance.
        /// </summary>
        private void SetLastChanceTags()
        {
            // Acts only after the second LOGIN_FAILED. It runs through the command handed to the
            // retry popup, so after the first failure the tag set in ExecuteValidateAsync remains.
            if (mCompleteErrorRequestCount == 2)
            {
                SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, "saisie-code-securite-dern");
            }
        }

        private void SetCommands()
        {
            // No CanExecute is supplied, so both commands can always execute and the methods guard
            // themselves; ExecuteValidateAsync checks IsValidateEnabled.
            ResendCodeCommand = new Command(async () => { await ExecuteResendAsync(); });
            ValidateCommand = new Command(async () => { await ExecuteValidateAsync(); });
        }

        private void SetEventHandlers()
        {
            // Subscribed once, but the handler runs on every appearance, including a return from a
            // pushed page, and reloads both the translations and LinkText.
            Page.Appearing += async (sender, e) => { await OnAppearingAsync(); };
        }

        #endregion

        #region Methods - Private

        /// <summary>
        /// Method used to start a counter of 20 secs before showing the resend OTP and the cancel link.
        /// </summary>
        private void StartCounterToShowLink()
        {
            // With 0 or 1 resends so far, the link appears after 20 seconds; from the second
            // resend on (count 2 or more), it is shown at once.
            if (mInitRequestCount < mMaxRequestCount)
            {
                // The timer repeats while the callback returns true; returning false makes this a
                // single 20,000 ms delay.
                Device.StartTimer(TimeSpan.FromMilliseconds(20000), () =>
                {
                    IsLinkVisible = true;
                    return false;
                });
            }
            else
            {
                IsLinkVisible = true;
            }
        }

        /// <summary>
        /// Method to check OTP
        /// </summary>
        private async Task ExecuteValidateAsync()
        {
            // Guard for the bound command: the method proceeds only when PinCode has exactly six
            // characters.
            if (IsValidateEnabled)
            {
                await ShowLoaderAsync();

                // Example: before any resend, mInitRequestCount is 0, so the tag is "saisie-ok".
                // After the second resend it is 2, which is not below mMaxRequestCount, so the tag
                // becomes the "dern-ok" variant.
                var page =
                    mInitRequestCount < mMaxRequestCount ? "saisie-ok" : "saisie-code-securite-dern-ok";

                var iATInternetTracker =
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

                iATInternetTracker.SendEventTag(ATInternetTags.PHONE_VALIDATION_OTP,
                    GestureAction.Navigate, page);

                var completesRes =
                    await mStrongAuthService.CompleteAutheneticationAsync(new CompleteAuthenticationRequest
                    {
                        Flow = mSessionService.Flow,
                        StepType = mSessionService.Flow.Steps.FirstOrDefault(s =>
                            s.Status == "TODO" && s.Action == "COMPLETE")?.Type,
                        Value = PinCode,
                        DeviceNickname = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()
                            .DeviceNickname
                    });

                // The loader is hidden before any branching, so every outcome below starts without
                // it.
                await HideLoaderAsync();

                // A reply with a header is handled here; a null reply or a null header goes to
                // ResponseHelper at the end.
                if (completesRes?.Header != null)
                {
                    if (completesRes.Header.IsSuccess)
                    {
                        // The Flow returned by the service replaces the session's Flow, so the
                        // next step works from it.
                        mSessionService.Flow = completesRes.Flow;
                        await mNavigation.PushAsync(new PhoneNumberIsValid());
                    }
                    else
                    {
                        // Translations
                        var genericErrorTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("GenericError");
                        var globalTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("Global");

                        // Errors are told apart by status 400 plus the exact ResponseMessage
                        // string; any other combination falls to the generic error branch.
                        if (completesRes.Header.ResponseCode == HttpStatusCode.BadRequest &&
                            completesRes.Header.ResponseMessage == "OTP_EXPIRED")
                        {
                            await mNavigation.PushAsync(new ExpiredOTPCode());
                        }
                        else if (completesRes.Header.ResponseCode == HttpStatusCode.BadRequest &&
                                 completesRes.Header.ResponseMessage == "LOGIN_FAILED")
                        {
                            // Trace: the first wrong code gives count 1, tag "code-securite-ko"
                            // and the IncorrectCode text. The second gives count 2, the "-dern"
                            // tag and the IncorrectCodeToBlock text. The third skips the popup and
                            // opens the blocked-account page.
                            mCompleteErrorRequestCount++;

                            // Clearing the boxes runs the PinCode setter with an empty string,
                            // which disables validation and hides backspace until six characters
                            // are entered again.
                            Digit1 = Digit2 = Digit3 = Digit4 = Digit5 = Digit6 = "";
                            if (mCompleteErrorRequestCount < 3)
                            {
                                var errorPage = mCompleteErrorRequestCount <= 1
                                    ? "code-securite-ko" 
                                    : "code-securite-ko-dern";
                                
                                SetPageTagging(ATInternetTags.PHONE_VALIDATION_OTP, errorPage);
                                
                                var message = mCompleteErrorRequestCount <= 1
                                    ? Translations["EnterOTPCode_Label_IncorrectCode"]
                                    : Translations["EnterOTPCode_Label_IncorrectCodeToBlock"];
                                
                                // Popup text comes from the EnterOTPCode and Global translations,
                                // and its command sets the last-chance tag; the remaining literals
                                // are passed positionally to VMConfirmDialog as they stand.
                                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                                    .ConfirmDialogPopup(mNavigation,
                                        new VMConfirmDialog(Translations["EnterOTPCode_Label_PopupHeading"],
                                            message, 
                                            globalTranslations["OKButton"], "",
                                            new Command(() => { SetLastChanceTags(); }), "", 260, 16, "8a000000",""));
                            }
                            else
                            {
                                // On the third failure the tag is built by formatting
                                // PHONE_VALIDATION_OTP with "ko-bloque-af", and the error page's
                                // command pops to root.
                                var atInternetTag =
                                    string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko-bloque-af");

                                await mNavigation.PushAsync(new GenericError(
                                    new Command(async () => { await RedirectToHomePage(); }),
                                    genericErrorTranslations["GenericError_Label_BlockedAccount"],
                                    Translations["EnterOTPCode_Title"],
                                    atInternetTag));
                            }
                        }
                        else
                        {
                            // Message and tag stay empty unless the reply is
                            // AUTHENTICATION_FACTOR_BLOCKED, which gets the blocked-account text
                            // and the same tag as the third failed code.
                            var blockedAccountMessage = "";
                            var atInternetTag = "";
                            if (completesRes.Header.ResponseCode == HttpStatusCode.BadRequest &&
                                completesRes.Header.ResponseMessage == "AUTHENTICATION_FACTOR_BLOCKED")
                            {
                                blockedAccountMessage = genericErrorTranslations["GenericError_Label_BlockedAccount"];
                                atInternetTag =
                                    string.Format(ATInternetTags.PHONE_VALIDATION_OTP, "ko-bloque-af");
                            }

                            await mNavigation.PushAsync(new GenericError(
                                new Command(async () => { await RedirectToHomePage(); }),
                                blockedAccountMessage,
                                Translations["EnterOTPCode_Title"],
                                atInternetTag));
                        }
                    }
                }
                else
                {
                    // Handles a null reply or a reply without a header; the two empty strings are
                    // passed as they stand.
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(completesRes,
                        mNavigation, "", "");
                }
            }
        }

        /// <summary>
        /// Method to resend OTP
        /// </summary>
        private async Task ExecuteResendAsync()
        {
            // Incremented before the checks, so the first tap counts as 1. Trace: taps 1 and 2
            // request a new code, with tap 2 also switching the link text to Cancel; tap 3 exceeds
            // mMaxRequestCount and pops to root.
            mInitRequestCount++;

            // Hiding and then restarting the counter gives a fresh 20-second wait after tap 1;
            // from tap 2 on, StartCounterToShowLink makes the link visible again at once.
            IsLinkVisible = false;
            StartCounterToShowLink();
          
            if (mInitRequestCount <= mMaxRequestCount)
            {
                var iATInternetTracker =
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

                iATInternetTracker.SendEventTag(ATInternetTags.PHONE_VALIDATION_OTP,
                    GestureAction.Touch,
                    "saisie-renvoyer-code");

                await ShowLoaderAsync();

                // After the last allowed resend, the same link becomes the cancel action handled
                // by the else branch below.
                if (mInitRequestCount == mMaxRequestCount)
                {
                    LinkText = Translations["EnterOTPCode_Label_Cancel"];
                }

                var initOTPRes =
                    await mStrongAuthService.InitPhoneOTPAsync(new InitPhoneOTPRequest
                    {
                        Flow = mSessionService.Flow,
                    });

                await HideLoaderAsync();

                if (initOTPRes?.Header != null)
                {
                    if (initOTPRes.Header.IsSuccess)
                    {
                        // Keeps the Flow from the new code request and empties the boxes, which
                        // disables validation until a new six-character code is typed.
                        mSessionService.Flow = initOTPRes.Flow;
                        Digit1 = Digit2 = Digit3 = Digit4 = Digit5 = Digit6 = "";
                    }
                    else
                    {
                        // Translations
                        var genericErrorTranslations =
                            await mTranslationService.GetPageTranslationsDictionaryAsync("GenericError");

                        // A 400 with IDENTIFIER_TEMPO_BLOCKED shows the blocked-account text;
                        // every other failure shows the error page with an empty message. Both
                        // error pages pop to root from their command.
                        if (initOTPRes.Header.ResponseCode == HttpStatusCode.BadRequest &&
                            initOTPRes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                        {
                            await mNavigation.PushAsync(new GenericError(
                                new Command(async () => { await RedirectToHomePage(); }),
                                genericErrorTranslations["GenericError_Label_BlockedAccount"],
                                Translations["EnterOTPCode_Title"], ""));
                        }
                        else
                        {
                            await mNavigation.PushAsync(new GenericError(
                                new Command(async () => { await RedirectToHomePage(); }),
                                "", Translations["EnterOTPCode_Title"], ""));
                        }
                    }
                }
                else
                {
                    // A null reply or header is passed on to ResponseHelper.
                    await ResponseHelper.ProcessUnsuccessfulResponseAsync(initOTPRes,
                        mNavigation, "", "");
                }
            }
            else
            {
                var iATInternetTracker =
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>();

                iATInternetTracker.SendEventTag(ATInternetTags.PHONE_VALIDATION_OTP,
                    GestureAction.Touch,
                    "saisie-code-securite-dern-annuler");

                // Cancel path: no request is sent, and the stack is popped to its root page.
                await RedirectToHomePage();
            }
        }

        /// <summary>
        /// Shared by the cancel path and by the command of every error page pushed from this
        /// screen.
        /// </summary>
        private async Task RedirectToHomePage()
        {
            await mNavigation.PopToRootAsync();
        }

        #endregion

        #region Event Handlers
        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }
        #endregion

        #region Methods

        private async Task LoadTranslationsAsync()
        {
            // The fetched dictionary replaces Translations as a whole; the command paths read it
            // with fixed keys, which the Dictionary indexer requires to be present.
            Translations =
                await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!
                    .GetPageTranslationsDictionaryAsync("EnterOTPCode");

            // LinkText is set on every Appearing, keeping the Cancel text once the last resend
            // has been used.
            LinkText = mInitRequestCount < mMaxRequestCount
                ? Translations["EnterOTPCode_Label_Resend"]
                : Translations["EnterOTPCode_Label_Cancel"];
        }

        #endregion

        #region Properties bindings

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        /// <summary>
        /// Each Digit setter stores its value, then recomputes PinCode from all six boxes, so
        /// PinCode follows the boxes after every change.
        /// </summary>
        public string Digit1
        {
            get => mDigit1;
            set
            {
                SetProperty(ref mDigit1, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        public string Digit2
        {
            get => mDigit2;
            set
            {
                SetProperty(ref mDigit2, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        public string Digit3
        {
            get => mDigit3;
            set
            {
                SetProperty(ref mDigit3, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        public string Digit4
        {
            get => mDigit4;
            set
            {
                SetProperty(ref mDigit4, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        public string Digit5
        {
            get => mDigit5;
            set
            {
                SetProperty(ref mDigit5, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        public string Digit6
        {
            get => mDigit6;
            set
            {
                SetProperty(ref mDigit6, value);
                PinCode = Digit1 + Digit2 + Digit3 + Digit4 + Digit5 + Digit6;
            }
        }

        /// <summary>
        /// Example: digits 1 to 5 filled with Digit6 empty give length 5, the grey colour and
        /// validation off; filling Digit6 gives length 6, the brightOlive colour and validation on.
        /// value must not be null, because Length is read.
        /// </summary>
        public string PinCode
        {
            get => mPinCode;
            set
            {
                SetProperty(ref mPinCode, value);
                IsBackspaceVisible = value.Length > 0;
                if (value.Length == 6)
                {
                    ValidateButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"] ;
                    IsValidateEnabled = true;
                }
                else
                {
                    ValidateButtonColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
                    IsValidateEnabled = false;
                }
            }
        }

        public Color ValidateButtonColour
        {
            get => mValidateButtonColor;
            set => SetProperty(ref mValidateButtonColor, value);
        }

        public bool IsValidateEnabled
        {
            get => mIsValidateEnabled;
            set => SetProperty(ref mIsValidateEnabled, value);
        }

        public bool IsBackspaceVisible
        {
            get => mIsBackspaceVisible;
            set => SetProperty(ref mIsBackspaceVisible, value);
        }

        /// <summary>
        /// Set once in the constructor from DeviceInfo.Platform.
        /// </summary>
        public bool IsiOS
        {
            get => mIsiOS;
            set => SetProperty(ref mIsiOS, value);
        }

        /// <summary>
        /// Holds the resend text until the second resend, then the cancel text; it is set both on
        /// Appearing and in ExecuteResendAsync.
        /// </summary>
        public string LinkText
        {
            get => mLinkText;
            set => SetProperty(ref mLinkText, value);
        }

        /// <summary>
        /// Made visible by the 20-second timer, or at once from the second resend; hidden at the
        /// start of each resend.
        /// </summary>
        public bool IsLinkVisible
        {
            get => mIsLinkVisible;
            set => SetProperty(ref mIsLinkVisible, value);
        }

        #endregion

        #region Commands
        /// <summary>
        /// Both commands are created by SetCommands during construction.
        /// </summary>
        public ICommand ResendCodeCommand { get; set; }
        public ICommand ValidateCommand { get; set; }
        #endregion
    }
}
