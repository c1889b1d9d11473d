/*
 * Drives the PIN step of strong authentication for an in-app login or for a push-started
 * transaction, the case being chosen by whether a transaction id was passed in. The constructor
 * works out the transaction id, builds the six-star PIN entry, and wires the commands, the
 * Appearing handler and the page tags. Each time the page appears it loads translations and, when
 * biometrics are enabled, starts a biometric prompt. Validation sends the PIN to the
 * authentication service and counts failures; the third failure cancels the transaction and either
 * completes the login flow or reports a KO result for the push. Success enrolls the device, then
 * shows a spinner for push transactions or calls SendCompleteFlowRequest, which updates the
 * session and routes to consent, redirection, a pop back or an error page.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Notifications;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication
{
    /// <summary>
    /// Private fields carry the flow logic, and the bindable properties raise changes through
    /// SetProperty for the view.
    /// </summary>
    public class VMAuthenticateWithPIN : PageViewModel
    {
        /// <summary>
        /// Length of a complete PIN. The entry shows this many stars, and validation is enabled
        /// only when PinCode reaches exactly this length.
        /// </summary>
        private const int maxStars = 6;
        /// <summary>
        /// Counts failed validations in this instance. Failures 1 and 2 show a retry popup, and
        /// reaching 3 ends the attempt. Nothing in this class resets it.
        /// </summary>
        private int pinAttempts = 0;

        private INavigation mNavigation;
        private ICAAuthentication mCAAuthenticationService;

        /// <summary>
        /// Holds the raw biometric type read on appearance. It is compared with AuthenticationType
        /// to pick the iOS label and icon.
        /// </summary>
        private int mAuthType;
        /// <summary>
        /// Used for PIN and biometric authentication, push results, the spinner and unenrollment.
        /// It comes from the caller or is parsed from the push message, and it may stay null.
        /// </summary>
        private string mGalrivoTransactionId;
        /// <summary>
        /// True only for a push whose message yielded an id. It gates every ResultPush call to the
        /// server.
        /// </summary>
        private bool mCallStatusPushCallback = false;
        private bool mIsPayment = false;
        /// <summary>
        /// Stops ExecuteContinueAsync from re-entering while a validation is still running.
        /// </summary>
        private bool mIsBusy;
        /// <summary>
        /// True when comingFromNumScreen is non-empty. Completion then pops this page instead of
        /// navigating forward, and asks for refresh-token mode.
        /// </summary>
        private bool mPopPage;

        private Dictionary<string, string> mTranslations;
        private string mPinCode;
        private Color mValidateButtonColour;
        private bool mIsValidateEnabled;
        private VMRatingsEntryV2 mVMRatingsEntry;
        private bool mIsFingerprintLoginVisible;
        private string mFingerprintText;
        private string mFingerprintImgSrcIOS;
        private Color mTextColour;
        private string mTransactionMessage;
        private bool mIsPushNotification;
        private bool mIsInAppValidation;

        /// <summary>
        /// An empty or null galrivoTransactionId marks the push case. transactionMessage may be
        /// null.
        /// </summary>
        public VMAuthenticateWithPIN(INavigation navigation, Page page, string galrivoTransactionId, string transactionMessage, bool isPayment, TitleBarDTO titleBarInfo, string comingFromNumScreen = "")
            : base(navigation, page, titleBarInfo)
        {
            // Normalised to empty so that the analytics payload, the parse check and Regex.Replace
            // below never receive null.
            if (transactionMessage == null)
            {
                transactionMessage = string.Empty;
            }
            // A caller-supplied id means an in-app login; its absence means the page was opened
            // for a push.
            IsPushNotification = string.IsNullOrEmpty(galrivoTransactionId);
            mIsPayment = isPayment;
            mPopPage = !string.IsNullOrEmpty(comingFromNumScreen);

            // Recorded before the id is parsed, so in the push case the tracked
            // galrivoTransactionId is the raw empty or null argument.
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
            {
                { "galrivoTransactionId", galrivoTransactionId },
                { "isPayment", mIsPayment.ToString() },
                { "IsPushNotification", IsPushNotification.ToString() },
                { "TransactionMessage", transactionMessage }
            });

            // In the push case the id is extracted from the message; if none is found,
            // mGalrivoTransactionId stays null and no server callback is made.
            if (string.IsNullOrEmpty(galrivoTransactionId))
            {
                if (transactionMessage != string.Empty)
                {
                    mGalrivoTransactionId = StringOperations.ParseTransactionId(transactionMessage);
                }

                if (!string.IsNullOrEmpty(mGalrivoTransactionId))
                {
                    mCallStatusPushCallback = true;
                }
            }
            else
            {
                mGalrivoTransactionId = galrivoTransactionId;
            }

            mNavigation = navigation;
            // Resolved here because SetCommands needs it straight away to decide whether to create
            // FingerprintCommand.
            mCAAuthenticationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>();
            // Must exist before PinCode is assigned below, because the PinCode setter redraws its
            // stars.
            VMRatingsEntry = new VMRatingsEntryV2(maxStars, true, "ratingsentry_button_backspace", 5, 14, 15, true);
            VMRatingsEntry.PlaceholderText = string.Empty;
            PinCode = string.Empty;
            ValidateButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            // Removes the transaction-id tag from the text shown to the user. The greedy .* means
            // that, with two tags, everything from the first opening tag to the last closing tag
            // goes.
            TransactionMessage = Regex.Replace(transactionMessage, "<trxid>(.*)</trxid>", "");

            // This check also rejects whitespace. For a comingFromNumScreen of " ", mPopPage is
            // true but IsInAppValidation stays false.
            if (!string.IsNullOrWhiteSpace(comingFromNumScreen))
            {
                IsInAppValidation = true;
            }

            // Order matters: SetCommands reads the service and VMRatingsEntry, and SetTags reads
            // mIsPushNotification, all of which are set above.
            SetCommands();
            SetEventHandlers();
            SetTags();
        }

        #region Properties
        /// <summary>
        /// This screen's translations, reloaded on each appearance. The validation and error paths
        /// index into it, so they depend on OnAppearingAsync having run first.
        /// </summary>
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        /// <summary>
        /// Filled with the Global translations on appearance. It supplies the OK text of the retry
        /// popup.
        /// </summary>
        public Dictionary<string, string> GlobalTranslations { get; set; }

        /// <summary>
        /// Each set redraws the stars and toggles validation. For example, 5 digits leave the
        /// button pinkishGrey and disabled, and 6 make it brightOlive and enabled. The value must
        /// not be null, since its Length is read.
        /// </summary>
        public string PinCode
        {
            get
            {
                return mPinCode;
            }
            set
            {
                SetProperty(ref mPinCode, value);
                VMRatingsEntry.UpdateStars(PinCode, "green");
                if (value.Length == maxStars)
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
            get
            {
                return mValidateButtonColour;
            }
            set
            {
                SetProperty(ref mValidateButtonColour, value);
            }
        }

        /// <summary>
        /// Bound to the validate button and also checked in ExecuteContinueAsync, so a PIN shorter
        /// than six digits is ignored even if the command fires.
        /// </summary>
        public bool IsValidateEnabled
        {
            get
            {
                return mIsValidateEnabled;
            }
            set
            {
                SetProperty(ref mIsValidateEnabled, value);
            }
        }

        public VMRatingsEntryV2 VMRatingsEntry
        {
            get
            {
                return mVMRatingsEntry;
            }
            set
            {
                SetProperty(ref mVMRatingsEntry, value);
            }
        }

        /// <summary>
        /// Set on appearance from the biometric-enabled check. The fingerprint text, colour and iOS
        /// image are set only when it is true.
        /// </summary>
        public bool IsFingerprintLoginVisible
        {
            get
            {
                return mIsFingerprintLoginVisible;
            }
            set
            {
                SetProperty(ref mIsFingerprintLoginVisible, value);
            }
        }

        public string FingerprintText
        {
            get
            {
                return mFingerprintText;
            }
            set
            {
                SetProperty(ref mFingerprintText, value);
            }
        }

        /// <summary>
        /// Image file name that is set only on iOS and chosen by biometric type.
        /// </summary>
        public string FingerprintImgSrcIOS
        {
            get
            {
                return mFingerprintImgSrcIOS;
            }
            set
            {
                SetProperty(ref mFingerprintImgSrcIOS, value);
            }
        }

        public Color TextColour
        {
            get
            {
                return mTextColour;
            }
            set
            {
                SetProperty(ref mTextColour, value);
            }
        }

        public string TransactionMessage
        {
            get
            {
                return mTransactionMessage;
            }
            set
            {
                SetProperty(ref mTransactionMessage, value);
            }
        }
        /// <summary>
        /// True when no transaction id was supplied. It selects push tagging, spinner navigation
        /// and the push result-reporting paths.
        /// </summary>
        public bool IsPushNotification
        {
            get
            {
                return mIsPushNotification;
            }
            set
            {
                SetProperty(ref mIsPushNotification, value);
            }
        }

        public bool IsInAppValidation
        {
            get
            {
                return mIsInAppValidation;
            }
            set
            {
                SetProperty(ref mIsInAppValidation, value);
            }
        }

        #endregion

        #region Commands
        public ICommand ValidateCommand
        {
            get;
            set;
        }
        public ICommand ForgotCommand
        {
            get;
            set;
        }
        /// <summary>
        /// Handed to biometric authentication so that a biometric success runs the same completion
        /// path as a correct PIN.
        /// </summary>
        public ICommand CompleteCommand
        {
            get;
            set;
        }
        /// <summary>
        /// Created only when biometrics were enabled at construction; otherwise it stays null.
        /// </summary>
        public ICommand FingerprintCommand
        {
            get;
            set;
        }
        /// <summary>
        /// Passed to biometric authentication as its fallback, and executed after the retry popup's
        /// OK through ExecuteResetPinCodeAndShowKeyboard.
        /// </summary>
        public ICommand FallbackCommand
        {
            get;
            set;
        }
        #endregion

        #region Commands Bindings
        private void SetCommands()
        {
            // The entry's backspace clears the whole PIN, not a single digit.
            VMRatingsEntry.BackspaceButtonCommand = new Command(() =>
            {
                ExecuteResetPinCode();
            });

            ValidateCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

            ForgotCommand = new Command(async () =>
            {
                await ExecuteForgotAsync();
            });

            CompleteCommand = new Command(async () =>
            {
                await OnSuccessfulAuthenticationAsync();
            });

            // Checked once at construction. Enabling biometrics later does not create the command
            // on this instance.
            if (mCAAuthenticationService.IsBiometricAuthenticationEnabled())
            {
                FingerprintCommand = new Command(async () =>
                {
                    await StartFingerprintAuthentication();
                });
            }
        }
        #endregion

        #region Event Handlers
        private void SetEventHandlers()
        {
            // Runs on every appearance, including a return from pushed pages, so translations
            // reload and the biometric prompt can start again each time.
            Page.Appearing += async (object sender, EventArgs e) =>
            {
                await OnAppearingAsync();
            };
        }
        #endregion

        #region Tags
        private void SetTags()
        {
            // Push and login flows get different page tags. The login_strong_auth tracker event is
            // sent only for login flows.
            if(mIsPushNotification)
            {
                SetPageTagging(ATInternetTags.STRONG_AUTH_PUSH_JOURNEY, "mdp");
            }
            else
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent(
                "login_strong_auth", null);
                SetPageTagging(ATInternetTags.STRONG_AUTH_AUTHENTICATION, "mdp");
            }
        }
        #endregion

        #region Network Calls
        /// <summary>
        /// Validates the entered PIN. It does nothing while busy or while fewer than six digits are
        /// entered.
        /// </summary>
        private async Task ExecuteContinueAsync()
        {
            if (mIsBusy)
            {
                return;
            }

            if (IsValidateEnabled)
            {
                mIsBusy = true;
                // Counted before the call, so the first failure sees 1. Attempt 1 shows
                // IncorrectCode, attempt 2 shows a warning, and attempt 3 cancels the transaction.
                pinAttempts = pinAttempts + 1;
                await ShowLoaderAsync();

                // On success the loader stays up; OnSuccessfulAuthenticationAsync hides it at its
                // end.
                if (await mCAAuthenticationService.AuthenticateUsingPIN(mNavigation, PinCode, mGalrivoTransactionId))
                {
                    await OnSuccessfulAuthenticationAsync();
                }
                else
                {
                    await HideLoaderAsync();
                    if (pinAttempts < 3)
                    {
                        if (!mIsPushNotification)
                        {
                            string identifierUsedForLogin = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().IdentifierUsedForLogin;
                            string typeidentifier = "";
                            if (!string.IsNullOrEmpty(identifierUsedForLogin))
                            {
                                // Classifies the login identifier for tagging: one containing '@'
                                // is tagged email, any other non-empty one iad, and a missing one
                                // leaves the type empty.
                                typeidentifier = identifierUsedForLogin.Contains("@") ? "email" : "iad";
                            }
                            // Only attempts 1 and 2 reach here, so the second failure is tagged
                            // ko-bloque.
                            string type = pinAttempts == 1 ? "ko" : "ko-bloque";

                            SetPageTagging(ATInternetTags.STRONG_AUTH_AUTHENTICATION_PWD, typeidentifier, type);
                        }
                       
                        // The first failure uses the plain incorrect-code text. The second chooses
                        // the refuse-payment or block text according to mIsPayment.
                        string translation = pinAttempts == 1
                            ? Translations["AuthenticateWithPIN_Label_IncorrectCode"]
                            : (mIsPayment
                                ? Translations["AuthenticateWithPIN_Label_IncorrectCodeToRefusePayment"]
                                : Translations["AuthenticateWithPIN_Label_IncorrectCodeToBlock"]);

                        // Once the user confirms, the PIN is cleared and FallbackCommand runs.
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(
                            mNavigation,
                            new VMConfirmDialog(
                                Translations["AuthenticateWithPIN_Label_PopUpHeading"],
                                translation,
                                GlobalTranslations["OKButton"],
                                string.Empty,
                                new Command(() =>
                                {
                                    ExecuteResetPinCodeAndShowKeyboard();
                                }),
                                string.Empty,
                                260,
                                16,
                                "8a000000"));
                    }
                    else
                    {
                        // Third failure: pending notifications are cleared and the transaction is
                        // cancelled before any result is reported or the flow is completed.
                        await ShowLoaderAsync();

                        App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();

                        await mCAAuthenticationService.CancelTransaction();
                        if (!IsPushNotification)
                        {
                            await HideLoaderAsync();

                            // A login flow still asks the server to complete the flow, and that
                            // response decides the page shown, such as the blocked-factor error.
                            await SendCompleteFlowRequest();
                        }
                        else
                        {
                            // Starts as an empty response. When no callback is sent its Header is
                            // null, so the terminate command skips the pending-transaction check.
                            ResultPushResponse resultPushRes = new ResultPushResponse();

                            if (mCallStatusPushCallback)
                            {
                                resultPushRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(
                                    new ResultPushRequest()
                                    {
                                        StatusPush = "KO",
                                        TransactionId = mGalrivoTransactionId,
                                        Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
                                    });

                                await ResponseHelper.ProcessResponseAsync(resultPushRes, mNavigation);
                            }

                            await HideLoaderAsync();

                            ICommand terminateCommand;
                            // The pending-transaction check after the error page is made only when
                            // the server accepted the KO result.
                            if (resultPushRes.Header != null && resultPushRes.Header.IsSuccess)
                            {
                                terminateCommand = new Command(async () =>
                                {
                                    await NavigateToNextPage(true);
                                });
                            }
                            else
                            {
                                terminateCommand = new Command(async () =>
                                {
                                    await NavigateToNextPage(false);
                                });
                            }

                            // Non-payment failures show the blocked-account text; payment failures
                            // show the failed-payment text.
                            string errorMessage = !mIsPayment
                                ? await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("GenericError", "GenericError_Label_BlockedAccount")
                                : await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("GenericError", "GenericError_Label_FailedPayment");

                            await mNavigation.PushAsync(new GenericError(terminateCommand, errorMessage, Translations["AuthenticateWithPIN_Title"]));
                        }
                    }
                }

                // Cleared after every failure branch and after success, once the awaited
                // navigation returns.
                mIsBusy = false;
            }
        }
        /// <summary>
        /// Always asks the service whether a transaction is pending, but opens the transaction
        /// details only when checkPendingTransactions is also true. Otherwise it goes to Home with
        /// the current app-disabled flag.
        /// </summary>
        public async Task NavigateToNextPage(bool checkPendingTransactions)
        {
            bool isTransactionPending = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsTransactionPending();
            if (checkPendingTransactions && isTransactionPending)
            {
                await mNavigation.PushAsync(new StrongAuthTransactionDetails());
            }
            else
            {
                await mNavigation.PushAsync(new Views.Home.Home(
                    (await AppAvailability.IsAppDisabledAsync()).Value));
            }
        }
        /// <summary>
        /// Shared end of PIN and biometric success. It enrolls the device under its nickname,
        /// clears the back-click and unenrollment flags and pending notifications, then continues
        /// the flow.
        /// </summary>
        public async Task OnSuccessfulAuthenticationAsync()
        {
            await mCAAuthenticationService.AutoEnrollUser(App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().DeviceNickname);

            StrongAuthHelper.IsStrongAuthBackClicked = false;
            App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().IsUnenrollmentRequested = false;

            App.CurrentApp.Handler.MauiContext.Services.GetService<INotificationService>().ClearPendingNotifications();

            // A push not opened from the num screen shows the spinner with the id and callback
            // flag. In-app logins and num-screen entries complete the flow instead.
            if (IsPushNotification && !mPopPage)
            {
                await mNavigation.PushAsync(new Spinner("SpinnerInProgress", 3, null, mGalrivoTransactionId, mCallStatusPushCallback));

            }
            else
            {
                // Notify that the authentication is done
                await SendCompleteFlowRequest();
            }

            await HideLoaderAsync();
        }
        /// <summary>
        /// Tells the server the SCA_INAPP step is done for the current session flow, then routes on
        /// the response.
        /// </summary>
        public async Task SendCompleteFlowRequest()
        {
            await ShowLoaderAsync();

            // Fetched up front as the message for any unsuccessful outcome that is not a blocked
            // factor.
            string defaultErrorMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");

            // IsNumRefreshTokenMode mirrors mPopPage, so a num-screen entry asks for refresh-token
            // mode.
            CompleteAuthenticationRequest request = new CompleteAuthenticationRequest
            {
                Flow = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow,
                StepType = "SCA_INAPP",
                IsNumRefreshTokenMode = mPopPage
            };

            CompleteAuthenticationResponse response = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().CompleteAutheneticationAsync(request);

            // A null response or header navigates nowhere and only hides the loader.
            if (response != null && response.Header != null)
            {
                if (response.Header.IsSuccess)
                {
                    // Update the flow
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = response.Flow;

                    // A num-screen entry just returns to the previous page. Otherwise a token
                    // response is required to build the current user.
                    if (mPopPage)
                    {
                        await mNavigation.PopAsync();
                    }
                    else if (response.TokenResponse != null)
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser = new User
                        {
                            Id = response.TokenResponse.Id,
                            SubscriberKey = response.TokenResponse.SubscriberKey,
                            IdentifierType = response.TokenResponse.IdentifierType,
                            PersonNumber = response.TokenResponse.PersonNumber,
                            SecureId = response.TokenResponse.SecureId
                        };

                        // An empty stored consent sends the user to the consent form before the
                        // normal post-login redirect.
                        if (string.IsNullOrEmpty(App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserConsent))
                        {
                            await mNavigation.PushAsync(new ConsentForm(false, true, null));
                        }
                        else
                        {
                            await RedirectionHelper.RedirectAfterLogin(mNavigation);
                        }
                    }
                    else
                    {
                        await NavigateToGenericError(defaultErrorMessage);
                    }
                }
                else if (mPopPage)
                {
                    // Failures on a num-screen entry also just pop back, without an error page.
                    await mNavigation.PopAsync();
                }
                else if (response.Header.ResponseCode == HttpStatusCode.BadRequest && response.Header.ResponseMessage == "AUTHENTICATION_FACTOR_BLOCKED")
                {
                    // Only a 400 carrying AUTHENTICATION_FACTOR_BLOCKED gets the blocked-account
                    // text, with its own page tag made by formatting the authentication tag with
                    // ko-bloque-af.
                    string errorMsg = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_BlockedAccount");
                    string pageTag = string.Format(ATInternetTags.STRONG_AUTH_AUTHENTICATION, "ko-bloque-af");

                    await NavigateToGenericError(errorMsg, pageTag);
                }
                else
                {
                    await NavigateToGenericError(defaultErrorMessage);
                }
            }

            await HideLoaderAsync();
        }
        #endregion

        #region Functions
        public void ExecuteResetPinCode()
        {
            // Clearing through the property also returns the validate button to grey and disabled.
            PinCode = string.Empty;
        }

        /// <summary>
        /// Reset pin code and execute the fallback command.
        /// </summary>
        public void ExecuteResetPinCodeAndShowKeyboard()
        {
            ExecuteResetPinCode();
            FallbackCommand.Execute(null);
        }

        /// <summary>
        /// The error page's button returns to the root page. pageTag stays empty unless a specific
        /// tag is given.
        /// </summary>
        private async Task NavigateToGenericError(string errorMsg, string pageTag = "")
        {
            GenericError v = new GenericError(new Command(async () =>
            {
                await mNavigation.PopToRootAsync();
            }), errorMsg, Translations["AuthenticateWithPIN_Title"], pageTag);
            await mNavigation.PushAsync(v);
        }
        #endregion

        #region Implementation
        private async Task ExecuteForgotAsync()
        {
            // Forgot-PIN opens the device unenrollment info, carrying the transaction id, the push
            // flag and the callback flag.
            await mNavigation.PushAsync(
                new DeviceUnenrollmentInfo(mGalrivoTransactionId,IsPushNotification,mCallStatusPushCallback));
        }

        /// <summary>
        /// Fingerprint-button path: it tags the page, runs the biometric call with the completion
        /// and fallback commands, then shows the loader.
        /// </summary>
        private async Task StartFingerprintAuthentication()
        {
            SetPageTagging(ATInternetTags.STRONG_AUTH_AUTHENTICATION, "mdp-touch-id");
            await mCAAuthenticationService.AuthenticateUsingBiometric(mNavigation, CompleteCommand, mGalrivoTransactionId, FallbackCommand);
            await ShowLoaderAsync();
        }

        /// <summary>
        /// Shows the loader, loads the translations, then reads the device's biometric type before
        /// setting up the fingerprint option.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();

            await LoadTranslationsAsync();

            AuthenticationType authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            mAuthType = (int)authenticationType;

            IsFingerprintLoginVisible = mCAAuthenticationService.IsBiometricAuthenticationEnabled();

            if (IsFingerprintLoginVisible)
            {
                // The biometric prompt starts automatically, before the label is set, with
                // CompleteCommand and FallbackCommand handed over.
                await mCAAuthenticationService.AuthenticateUsingBiometric(mNavigation, CompleteCommand, mGalrivoTransactionId, FallbackCommand);

                // Android shows a generic fingerprint label. iOS picks the Touch ID or Face ID
                // text and image by type, and sets nothing for any other type.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    FingerprintText = Translations["AuthenticateWithPIN_Label_FingerprintLogin"];
                    TextColour = (Color)Application.Current.Resources["blueGrey"];
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    if (mAuthType == (int)AuthenticationType.Fingerprint)
                    {
                        FingerprintText = Translations["AuthenticateWithPIN_Label_TouchIdLogin"];
                        FingerprintImgSrcIOS = "picto_red_fingerprint.png";
                        TextColour = (Color)Application.Current.Resources["coral"];
                    }
                    else if (mAuthType == (int)AuthenticationType.Face)
                    {
                        FingerprintText = Translations["AuthenticateWithPIN_Label_FaceIdLogin"];
                        FingerprintImgSrcIOS = "picto_blue_fingerprint.png";
                        TextColour = Color.FromRgb(0, 122, 255);
                    }
                }
            }

            await HideLoaderAsync();
        }

        public void PoptoRoot()
        {
            // Starts the pop to root without awaiting it, so the caller continues before
            // navigation finishes.
            mNavigation.PopToRootAsync();
        }

        /// <summary>
        /// Loads this page's dictionary and the Global one. Both must be in place before the
        /// validation or error paths index them.
        /// </summary>
        private async Task LoadTranslationsAsync()
        {
            ITranslationService mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("AuthenticateWithPIN");

            GlobalTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("Global");
        }
        /// <summary>
        /// Backing out cancels the transaction first. A push flow then reports REFUSED when an id
        /// is known and shows the refused-transaction page; a login flow returns to root.
        /// </summary>
        private async Task ExecuteOnBackTapped()
        {
            await ShowLoaderAsync();

            await mCAAuthenticationService.CancelTransaction();
            if (IsPushNotification)
            {
                if (mCallStatusPushCallback)
                {
                    ResultPushResponse resultPushRes = await App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>().ResultPush(
                        new ResultPushRequest()
                        {
                            StatusPush = "REFUSED",
                            TransactionId = mGalrivoTransactionId,
                            Value = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName
                        });

                    await HideLoaderAsync();

                    await ResponseHelper.ProcessResponseAsync(resultPushRes, mNavigation);

                    // The null-safe check sends a missing response to the not-completed error
                    // page.
                    if (resultPushRes?.Header != null && resultPushRes.Header.IsSuccess)
                    {
                        await mNavigation.PushAsync(new GenericSuccess("", "TransactionRefused"));
                    }
                    else
                    {
                        Dictionary<string, string> translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                        string errorMessage = "GenericError_Label_NotCompletedForSafety";

                        await mNavigation.PushAsync(new GenericError(new Command(async () =>
                        {
                            await mNavigation.PopToRootAsync();
                        }), translations[errorMessage], Translations["AuthenticateWithPIN_Title"]));
                    }
                }
                else
                {
                    await HideLoaderAsync();

                    await mNavigation.PushAsync(new GenericSuccess("", "TransactionRefused"));
                }
            }
            else
            {
                await HideLoaderAsync();

                await mNavigation.PopToRootAsync();
            }

        }
        #endregion
    }
}
