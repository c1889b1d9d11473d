/*
 * Drives a login page where the user enters a nine-character identifier and a five-digit access
 * code, or signs in by fingerprint using a stored code. Keypad presses and field changes update
 * AccessCode and NumericId, and each change re-checks both lengths to colour and enable the
 * Continue button. ExecuteContinueAsync either requests a token directly or goes through the
 * strong-auth helper, then branches on the response header and LoginStatus to set the session
 * user, open popups or push the next page. Each time the page appears, OnAppearingAsync loads
 * translations, may start a strong-auth flow, and then may offer fingerprint login, which fills
 * AccessCode and calls the same continue path.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Keyboards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Onboarding;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;

public class VMLoginAccordlibre : PageViewModel
{
    /// <summary>
    /// Access code length. It caps keypad input, sets how many stars the ratings entry draws, and
    /// together with a nine-character identifier decides whether Continue is enabled. It is static
    /// and not readonly, so one value is shared by every instance.
    /// </summary>
    static int mMaxStars = 5; 


    /// <summary>
    /// Used only for the direct token request in ExecuteContinueAsync when strong auth is off.
    /// </summary>
    private ITokenService mTokenService;

    /// <summary>
    /// Source of the stored fingerprint state and password, and the target of every
    /// UpdateCredentialSettings call made after fingerprint or login outcomes.
    /// </summary>
    private ICredentialsService mCredentialsService;

    /// <summary>
    /// Its Flow seeds mFlow in the constructor; a successful login writes CurrentUser, Password and
    /// FingerprintLoginRedirection back into it.
    /// </summary>
    private ISessionService mSessionService;

    /// <summary>
    /// True while the current attempt's code came from the fingerprint path. A failed login with
    /// Unauthorized while this is set resets fingerprint settings and opens the session-expired
    /// page. ClearPassword and the iOS cancel branch reset it.
    /// </summary>
    private bool mFingerprintUsedForLogin;

    /// <summary>
    /// Passed through unchanged as the last argument of UpdateCredentialSettings, except in the
    /// Android branch of OnAppearingAsync, which writes true there.
    /// </summary>
    private bool mHasFingerprintBeenActivatedBefore;

    private bool mIsFingerprintActivated;

    /// <summary>
    /// After a successful login, 0 leads to the first activation proposal, 1 to the second, and any
    /// other value to the plain redirect.
    /// </summary>
    private int mFingerprintActivationCounter;

    /// <summary>
    /// Code remembered for fingerprint login. Constructors only fill it on Android; the iOS popup
    /// path sets it from the credentials store. It is written back through UpdateCredentialSettings
    /// after a successful login.
    /// </summary>
    private string mStoredPassword;

    /// <summary>
    /// Set by LoginAfterSessionExpired so that the next successful login saves the newly typed code
    /// with fingerprint activated, instead of proposing activation.
    /// </summary>
    private bool mIsLoggingInAfterFingerprintSessionExpired;

    /// <summary>
    /// Integer form of the plugin's AuthenticationType, read in OnAppearingAsync. In continue
    /// analytics, 0 and 1 are tagged "TouchId" and 2 "FaceId". The value is also handed to the
    /// blocked and onboarding pages.
    /// </summary>
    private int mAuthenticationType;

    /// <summary>
    /// Its FlowId and first step type go into the direct token request. It is replaced by the flow
    /// returned from InitStrongAuthAsync when that call succeeds.
    /// </summary>
    private Flow mFlow;

    /// <summary>
    /// Null until the first Continue. That call asks AppAvailability and caches the answer, so
    /// later attempts on this instance skip the lookup.
    /// </summary>
    private bool? mIsStrongAuthEnabled;

    /// <summary>
    /// When true and strong auth is enabled, OnAppearingAsync starts the strong-auth flow. It also
    /// gates the fingerprint prompt.
    /// </summary>
    private bool mShouldCallRisk;

    /// <summary>
    /// Page translations keyed by label name, reloaded on every appearing; the dialogs read them by
    /// indexer.
    /// </summary>
    private Dictionary<string, string> mTranslations;

    private Dictionary<string, string> mGlobalTranslations;

    private string mNumericId;

    private string mAccessCode;

    private Color mContinueButtonColour;

    private bool mIsContinueEnabled;

    private VMNumericKeyboard mVMNumericKeyboard;

    private VMRatingsEntryV2 mVMRatingsEntry;

    private VMCustomEntryFieldV2 mVMIdentifierFieldEntry;

    private bool mIsFingerprintLoginVisible;

    private string mFingerprintImgSrcIOS;

    private Color mTextColour;

    public Dictionary<string, string> Translations
    {
        get => this.mTranslations;
        set => this.SetProperty(ref this.mTranslations, value, nameof (Translations), null);
    }

    public Dictionary<string, string> GlobalTranslations
    {
        get => this.mGlobalTranslations;
        set => this.SetProperty(ref this.mGlobalTranslations, value, nameof (GlobalTranslations), null);
    }

    /// <summary>
    /// Every assignment re-runs HandleButtonEnabling, so the Continue button follows the identifier
    /// as well as the code.
    /// </summary>
    public string NumericId
    {
        get => this.mNumericId;
        set
        {
            this.SetProperty(ref this.mNumericId, value, nameof (NumericId), null);
            HandleButtonEnabling();
        }
    }

    public string AccessCode
    {
        get => this.mAccessCode;
        set
        {
            this.SetProperty(ref this.mAccessCode, value, nameof (AccessCode), null);
            // The && short-circuits. While the code is shorter than five characters, NumericId is
            // never read, which is why the constructor can set AccessCode to "" before NumericId
            // is assigned. Example: code "12345" with identifier "123456789" gives brightOlive and
            // enabled; code "1234" gives pinkishGrey and disabled.
            if (AccessCode.ToString().Length == mMaxStars && NumericId.ToString().Length == 9)
            {
                ContinueButtonColour = (Color)App.Current.Resources["brightOlive"];
                IsContinueEnabled = true;
            }
            else
            {
                ContinueButtonColour = (Color)App.Current.Resources["pinkishGrey"];
                IsContinueEnabled = false;
            }
        }
    }

    public Color ContinueButtonColour
    {
        get => this.mContinueButtonColour;
        set => this.SetProperty(ref this.mContinueButtonColour, value, nameof (ContinueButtonColour), null);
    }

    public bool IsContinueEnabled
    {
        get => this.mIsContinueEnabled;
        set => this.SetProperty(ref this.mIsContinueEnabled, value, nameof (IsContinueEnabled), null);
    }

    public VMNumericKeyboard VMNumericKeyboard
    {
        get => this.mVMNumericKeyboard;
        set => this.SetProperty(ref this.mVMNumericKeyboard, value, nameof (VMNumericKeyboard), null);
    }

    public VMRatingsEntryV2 VMRatingsEntry
    {
        get => this.mVMRatingsEntry;
        set => this.SetProperty(ref this.mVMRatingsEntry, value, nameof (VMRatingsEntry), null);
    }

    public VMCustomEntryFieldV2 VMIdentifierFieldEntry
    {
        get => this.mVMIdentifierFieldEntry;
        set => this.SetProperty(ref this.mVMIdentifierFieldEntry, value, nameof (VMIdentifierFieldEntry), null);
    }

    /// <summary>
    /// Bound flag for the fingerprint login entry. DisplayFingerprintPopup and the Android branch
    /// of OnAppearingAsync set it.
    /// </summary>
    public bool IsFingerprintLoginVisible
    {
        get => this.mIsFingerprintLoginVisible;
        set => this.SetProperty(ref this.mIsFingerprintLoginVisible, value, nameof (IsFingerprintLoginVisible), null);
    }
    

    /// <summary>
    /// Picto chosen in DisplayFingerprintPopup from the device's authentication type.
    /// </summary>
    public string FingerprintImgSrcIOS
    {
        get => this.mFingerprintImgSrcIOS;
        set => this.SetProperty(ref this.mFingerprintImgSrcIOS, value, nameof (FingerprintImgSrcIOS), null);
    }

    public Color TextColour
    {
        get => this.mTextColour;
        set => this.SetProperty(ref this.mTextColour, value, nameof (TextColour), null);
    }

    /// <summary>
    /// The command properties stay null until SetCommands runs at the end of the private
    /// constructor.
    /// </summary>
    public ICommand ContinueCommand { get; set; }

    public ICommand ClearPasswordCommand { get; set; }

    public ICommand LoginFailedCommand { get; set; }

    public ICommand ForgotAccessCodeTapCommand { get; set; }

    public ICommand FingerprintCommand { get; set; }

    public ICommand LoginAfterSessionExpiredCommand { get; set; }

    /// <summary>
    /// Shared setup for both public constructors. It resolves services from the MAUI container and
    /// copies the session flow, then resets the code. On Android it reads the stored password.
    /// Finally it builds the keypad and a focused five-star entry, hooks Appearing and creates the
    /// commands. The session service must be resolved before mFlow is read, and VMRatingsEntry must
    /// exist before SetCommands assigns its backspace command.
    /// </summary>
    private VMLoginAccordlibre(INavigation navigation, Microsoft.Maui.Controls.Page page, TitleBarDTO titleBarInfo)
    : base(navigation, page, titleBarInfo)
    { 

        this.mTokenService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>();
        this.mSessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        this.mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        this.mFlow = this.mSessionService.Flow;
        this.AccessCode = "";
        this.mIsLoggingInAfterFingerprintSessionExpired = false;
        if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android)
            this.mStoredPassword = this.mCredentialsService.Password;
        this.VMNumericKeyboard = new VMNumericKeyboard();
        // Star count comes from mMaxStars; the remaining arguments are passed as given to the
        // ratings entry.
        this.VMRatingsEntry = new VMRatingsEntryV2(VMLoginAccordlibre.mMaxStars, true, "ratingsentry_button_backspace", 0, 14.0, 15.0, false);
        this.VMRatingsEntry.IsFocused = true;
        this.SetEventHandlers();
        this.SetCommands();
    }

    /// <summary>
    /// Takes the identifier and the risk flag, then reads the fingerprint counter and flags from
    /// the credentials service. Setting NumericId here re-runs HandleButtonEnabling against the
    /// empty code, so Continue starts disabled.
    /// </summary>
    public VMLoginAccordlibre(
        INavigation navigation,
        Microsoft.Maui.Controls.Page page,
        string numericId,
        bool shouldCallRisk,
        TitleBarDTO titleBarInfo)
        :this(navigation, page, titleBarInfo)
    {
        this.mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        this.NumericId = numericId;
        this.mShouldCallRisk = shouldCallRisk;
        this.mFingerprintActivationCounter = this.mCredentialsService.FingerprintActivationCounter;
        this.mIsFingerprintActivated = this.mCredentialsService.IsFingerprintActivated;
        this.mHasFingerprintBeenActivatedBefore = this.mCredentialsService.HasFingerprintBeenActivatedBefore;
    }

    /// <summary>
    /// Takes the fingerprint state and password from the caller instead of the credentials service.
    /// mShouldCallRisk keeps its default false, so OnAppearingAsync never starts strong auth for
    /// pages built this way.
    /// </summary>
    public VMLoginAccordlibre(
        INavigation navigation,
        Microsoft.Maui.Controls.Page page,
        string numericId,
        int fingerprintActivationCounter,
        bool isFingerprintActivated,
        string password,
        bool hasFingerprintBeenActivatedBefore,
        TitleBarDTO titleBarInfo)
        :this(navigation, page, titleBarInfo)
    {
        this.NumericId = numericId;
        if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android)
            this.mStoredPassword = password;
        this.mIsLoggingInAfterFingerprintSessionExpired = false;
        this.mFingerprintActivationCounter = fingerprintActivationCounter;
        this.mIsFingerprintActivated = isFingerprintActivated;
        this.mHasFingerprintBeenActivatedBefore = hasFingerprintBeenActivatedBefore;
        this.mFingerprintUsedForLogin = false;
    }

    private void SetCommands()
    {
        // The keypad must pass a boxed int as the command parameter, because it is unboxed with a
        // direct cast.
        this.VMNumericKeyboard.NumberButtonPressed = new Command(number => this.ExecuteUpdateAccessCodeNumber((int) number));
        this.VMRatingsEntry.BackspaceButtonCommand = new Command(() => this.ExecuteUpdateAccessCodeBackspace());
        this.ContinueCommand = new Command(async () => await this.ExecuteContinueAsync());
        this.LoginFailedCommand = new Command(() => this.ExecuteLoginFailed());
        this.ForgotAccessCodeTapCommand = new Command(async () => await this.ExecuteAccessCodePasswordAsync());
        this.FingerprintCommand = new Command(async () => await this.DisplayFingerprintPopup());
        this.ClearPasswordCommand = new Command(() => this.ClearPassword());
        // The session-expired page executes this with the newly typed code as a string parameter.
        this.LoginAfterSessionExpiredCommand = new Command(async accessCode => await this.LoginAfterSessionExpired((string) accessCode));
    }

    /// <summary>
    /// Runs from the OK button of the wrong-credentials dialog. It empties the code and redraws
    /// empty stars so the user can type again.
    /// </summary>
    private void ExecuteLoginFailed()
    {
        this.AccessCode = "";
        this.VMRatingsEntry.UpdateStars(this.AccessCode, "green");
    }

    /// <summary>
    /// The flow runs in this order: re-check lengths, show the loader, send analytics, resolve
    /// strong auth, get a token, hide the loader. It then handles the response header, where
    /// success sets the session user and failures may return early for 500 or "no_account". Last it
    /// switches on LoginStatus to pick a dialog or page.
    /// </summary>
    private async Task ExecuteContinueAsync()
    {
        // Enablement is recomputed here rather than trusted from the button, because the
        // fingerprint and session-expired paths call this method directly after setting
        // AccessCode. A stored code that is not five characters long ends the method without any
        // request.
        if (AccessCode.Length == mMaxStars && mNumericId.ToString().Length == 9)
        {
            IsContinueEnabled = true;
        }
        else
        {
            IsContinueEnabled = false;   
        }
        
        if (IsContinueEnabled)
        { 
            await this.ShowLoaderAsync();
            this.mIsContinueEnabled = false;
            // Cleared before each attempt; it is set true again only when the signed-in identifier
            // differs from the enrolled one.
            this.mCredentialsService.IsUnenrollmentRequested = false;
            if (this.mAuthenticationType == 1 || this.mAuthenticationType == 0)
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
                {
                  {
                    "ACTION",
                    "Navigate"
                  },
                  {
                    "BUTTON",
                    "se-connecter"
                  },
                  {
                    "AuthenticationType",
                    "TouchId"
                  },
                  {
                    "Username",
                    this.NumericId
                  }
                });
            else if (this.mAuthenticationType == 2)
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
                {
                  {
                    "ACTION",
                    "Navigate"
                  },
                  {
                    "BUTTON",
                    "se-connecter"
                  },
                  {
                    "AuthenticationType",
                    "FaceId"
                  },
                  {
                    "Username",
                    this.NumericId
                  }
                });
            // The first attempt asks AppAvailability for this identifier; later attempts reuse the
            // cached answer in mIsStrongAuthEnabled.
            bool isStrongAuthEnabled;
            if (!this.mIsStrongAuthEnabled.HasValue)
                isStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(this.NumericId.ToString());
            else
                isStrongAuthEnabled = this.mIsStrongAuthEnabled.GetValueOrDefault();
            this.mIsStrongAuthEnabled = new bool?(isStrongAuthEnabled);
            GetTokenResponse result = null;
            if (!this.mIsStrongAuthEnabled.Value)
            {
                // FlowId and StepType fall back to null through the null-conditional chain when
                // there is no flow or no step list.
                result = await this.mTokenService.GetTokenAsync(new GetTokenRequest()
                {
                    Username = mNumericId.ToString(),
                    Password = AccessCode,
                    FlowId = this.mFlow?.FlowId,
                    StepType = this.mFlow?.Steps?.First()?.Type
                });
            }
            else
            {
                // With strong auth on, the helper performs the login itself from navigation, flow,
                // code and identifier.
                result = await StrongAuthHelper.StrongAuthLoginAsync(this.Navigation, this.mFlow, AccessCode, NumericId);
            }
            await this.HideLoaderAsync();
            // Header handling runs before status handling. Only the 500 and "no_account" branches
            // return; every other case falls through to the LoginStatus checks below.
            if (result != null && result.Header != null)
            {
                if (result.Header.IsSuccess)
                {
                    // Session user built from the token response fields; the identifier is the
                    // typed NumericId.
                    this.mSessionService.CurrentUser = new TorviVex.Galrivo.App.MyAccounts.Model.Security.User()
                    {
                        Id = this.NumericId.ToString(),
                        SubscriberKey = result.SubscriberKey,
                        IdentifierType = result.IdentifierType,
                        PersonNumber = result.PersonNumber,
                        SecureId = result.SecureId
                    };
                    // A login by a different identifier than the enrolled one flags unenrollment,
                    // clears the enrolled id and calls UnenrollDeviceIfPinExists before status
                    // handling.
                    if (this.mCredentialsService.EnrolledUserId != this.NumericId)
                    {
                        this.mCredentialsService.IsUnenrollmentRequested = true;
                        this.mCredentialsService.UpdateEnrolledUserId("");
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().UnenrollDeviceIfPinExists();
                    }
                }
                else
                {
                    // Any unsuccessful header clears the session user.
                    this.mSessionService.CurrentUser = (TorviVex.Galrivo.App.MyAccounts.Model.Security.User) null;
                    if (result.Header.ResponseCode == HttpStatusCode.InternalServerError)
                    {
                        await ResponseHelper.ProcessUnsuccessfulResponseAsync(result, this.Navigation, "", "");
                        return;
                    }
                    // Unauthorized with the message "no_account" tags the failure popup by
                    // authentication type (1 and 2 only). It then shows the no-account popup with
                    // a translated description and skips status handling.
                    if (result.Header.ResponseCode == HttpStatusCode.Unauthorized && result.Header.ResponseMessage == "no_account")
                    {
                        if (this.mAuthenticationType == 1)
                            this.SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_FAILED_POPUP, new string[1]
                            {
                "iad-touch-id"
                            });
                        else if (this.mAuthenticationType == 2)
                            this.SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_FAILED_POPUP, new string[1]
                            {
                "iad-face-id"
                            });
                        string description = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslationAsync("LoginNoAccountPopup", "LoginNoAccountPopup_Label_Info");
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().LoginNoAccountPopup(this.Navigation, this.GlobalTranslations["Global_Label_Title"], description);
                        return;
                    }
                }
            }
            else if (result == null && !this.mIsStrongAuthEnabled.Value)
                result = new GetTokenResponse()
                {
                    LoginStatus = LoginStatus.Failed
                };
            if (result?.LoginStatus == LoginStatus.Failed)
            {
                // A fingerprint attempt rejected as Unauthorized wipes the fingerprint settings
                // (counter 0, empty password, not activated) and invalidates the stored password.
                // It then opens the session-expired page, whose command feeds a newly typed code
                // back through LoginAfterSessionExpired.
                if (this.mFingerprintUsedForLogin && result.Header?.ResponseCode == HttpStatusCode.Unauthorized)
                {
                    this.mCredentialsService.UpdateCredentialSettings(this.NumericId, 0, "", false, this.mHasFingerprintBeenActivatedBefore);
                    this.mCredentialsService.InvalidatePassword();
                    await this.Navigation.PushAsync(new FingerprintSessionExpiredAccordlibre(this.NumericId, this.LoginAfterSessionExpiredCommand));
                }
                else if (result.Header?.ResponseCode == HttpStatusCode.BadRequest)
                {
                    // The registry value is split on '|'. Example: with value "A|B" and message
                    // "B", the wrong-credentials dialog is shown. Any other message goes to the
                    // generic response handler with a command that pushes the Login page.
                    if ((await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(new GetRegistryValueRequest()
                    {
                        Key = "ISAACIntegration_Failed_Login_Codes"
                    })).Value.Split('|', StringSplitOptions.None).ToList<string>().Contains(result.Header.ResponseMessage))
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.Navigation, new VMConfirmDialog(null, this.Translations["LoginAccordlibre_Label_WrongCredentials"], this.GlobalTranslations["OKButton"].ToUpper(), "", this.LoginFailedCommand));
                    else
                        await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(result, this.Navigation, "", "", new Command(() => this.GoToLogin()));
                }
                else
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(this.Navigation, new VMConfirmDialog(null, this.Translations["LoginAccordlibre_Label_WrongCredentials"], this.GlobalTranslations["OKButton"].ToUpper(), "", this.LoginFailedCommand));
            }
            else if (result?.LoginStatus == LoginStatus.InvalidScope)
            {
                // The remaining statuses each map to one page: Locked to BlockedAccount,
                // AlreadyOnboarded to IdentifierNotUsable, and OnboardingEligible or
                // OnboardingPending to OnboardingProposal with true or false.
                await ResponseHelper.ProcessUnsuccessfulResponseAsync(result, this.Navigation, "", "");
            }
            else if (result?.LoginStatus == LoginStatus.Locked)
                await(this.Navigation?.PushAsync(new BlockedAccount(true, this.mAuthenticationType)));
            else if (result?.LoginStatus == LoginStatus.AlreadyOnboarded)
                await(this.Navigation?.PushAsync(new IdentifierNotUsable(result.Id)));
            else if (result?.LoginStatus == LoginStatus.OnboardingEligible)
                await(this.Navigation?.PushAsync(new OnboardingProposal(true, result.AuthenticationFactorValue, this.mAuthenticationType)));
            else if (result?.LoginStatus == LoginStatus.OnboardingPending)
                await(this.Navigation?.PushAsync(new OnboardingProposal(false, result.AuthenticationFactorValue, this.mAuthenticationType)));
            else if (result?.LoginStatus == LoginStatus.Successful)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IAppsFlyerTracker>().TrackEvent("login", (Dictionary<AppsFlyerEventParam, object>) null);
                // IdentifierStatus OK runs the fingerprint proposal logic below, and
                // UpdatePassword pushes PersonaliseAccessCode; any other identifier status does
                // nothing further.
                if (result.IdentifierStatus == IdentifierStatus.OK)
                {
                    string identifier = this.NumericId;
                    // Counter and activation are re-read from the credentials service so the
                    // proposal reflects stored values rather than what the constructor captured.
                    this.mFingerprintActivationCounter = this.mCredentialsService.FingerprintActivationCounter;
                    this.mIsFingerprintActivated = this.mCredentialsService.IsFingerprintActivated;
                    bool available = await CrossFingerprint.Current.IsAvailableAsync(false);
                    // Set on the session before any branch, so it holds for the confirmation, both
                    // propositions and the redirect.
                    this.mSessionService.FingerprintLoginRedirection = true;
                    if (this.mIsLoggingInAfterFingerprintSessionExpired)
                    {
                        // After a session-expired re-entry, the newly typed code is saved as the
                        // password with fingerprint activated true, and a confirmation is shown
                        // instead of a proposal.
                        this.mCredentialsService.UpdateCredentialSettings(identifier, this.mFingerprintActivationCounter, this.AccessCode, true, this.mHasFingerprintBeenActivatedBefore);
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationConfirmation(this.Navigation, false, false, true);
                    }
                    else if (this.mFingerprintActivationCounter == 0 && available && !this.mIsFingerprintActivated)
                    {
                        // Example: counter 0 on a device with fingerprint available and not yet
                        // activated shows the first proposition and saves counter 1. The next such
                        // login shows the second and saves 2; from 2 on, the plain redirect runs.
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationFirstProposition(this.Navigation, true);
                        this.mSessionService.Password = this.AccessCode;
                        this.mCredentialsService.UpdateCredentialSettings(identifier, this.mFingerprintActivationCounter + 1, this.mStoredPassword, this.mIsFingerprintActivated, this.mHasFingerprintBeenActivatedBefore);
                    }
                    else if (this.mFingerprintActivationCounter == 1 && available && !this.mIsFingerprintActivated)
                    {
                        await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationSecondProposition(this.Navigation, true);
                        this.mSessionService.Password = this.AccessCode;
                        this.mCredentialsService.UpdateCredentialSettings(identifier, this.mFingerprintActivationCounter + 1, this.mStoredPassword, this.mIsFingerprintActivated, this.mHasFingerprintBeenActivatedBefore);
                    }
                    else
                    {
                        // In the default case the counter and flags are saved unchanged after the
                        // redirect.
                        await RedirectionHelper.RedirectAfterLogin(this.Navigation);
                        this.mCredentialsService.UpdateCredentialSettings(identifier, this.mFingerprintActivationCounter, this.mStoredPassword, this.mIsFingerprintActivated, this.mHasFingerprintBeenActivatedBefore);
                    }
                }
                else if (result.IdentifierStatus == IdentifierStatus.UpdatePassword)
                    await this.Navigation.PushAsync(new Views.Login.Accordlibre.PersonaliseAccessCode());
            }
            // Writes the backing field directly, without a change notification for the bound
            // button.
            this.mIsContinueEnabled = true;
        }
    }

    /// <summary>
    /// Only used as the action of the command given to the generic response handler; it pushes a
    /// fresh Login page with no identifier.
    /// </summary>
    private async void GoToLogin()
    {
        await Navigation.PushAsync(new Views.Login.Login());
    }

    /// <summary>
    /// The forgot-access-code flow starts at Step1, carrying the identifier.
    /// </summary>
    private async Task ExecuteAccessCodePasswordAsync() => await this.Navigation.PushAsync(new Step1(this.NumericId));

    private async Task ExecuteToLoginAsync()
    {
        // The check uses the page below this one. Example: stack [Root, Login, this] has count 3,
        // so index 1 is checked, and if its ToString contains "Login.Login" the page pops back.
        // Otherwise a new Login page is pushed with the identifier.
        if (this.Navigation.NavigationStack.Count > 1 && this.Navigation.NavigationStack[this.Navigation.NavigationStack.Count - 2].ToString().Contains("Login.Login"))
            await this.Navigation.PopAsync();
        else
            await this.Navigation.PushAsync(new Views.Login.Login(this.NumericId.ToString()));
    }

    /// <summary>
    /// Setting AccessCode through the property re-evaluates Continue before ExecuteContinueAsync
    /// re-checks the lengths itself.
    /// </summary>
    private async Task LoginAfterSessionExpired(string password)
    {
        this.mIsLoggingInAfterFingerprintSessionExpired = true;
        this.AccessCode = password;
        await this.ExecuteContinueAsync();
    }

    private void SetEventHandlers()
    {
        // Runs on every appearance of the page, so translations, the strong-auth check and the
        // fingerprint prompt repeat each time the user returns.
        this.Page.Appearing += (EventHandler) (async (sender, e) => await this.OnAppearingAsync());
    }

    /// <summary>
    /// Does nothing but hide the entry and clear mStoredPassword when fingerprint is not activated.
    /// Otherwise, a plugin authentication type of 1 selects the red picto, the "coral" text and the
    /// touch tag; any other value selects the blue picto, a fixed RGB text colour and the face tag.
    /// </summary>
    private async Task DisplayFingerprintPopup()
    {
        if (this.mIsFingerprintActivated)
        {
            this.IsFingerprintLoginVisible = true;
            int authenticationType = (int) await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            this.FingerprintImgSrcIOS = authenticationType != 1 ? "picto_blue_fingerprint.png" : "picto_red_fingerprint.png";
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (authenticationType == 1)
                {
                    this.TextColour = (Color) Microsoft.Maui.Controls.Application.Current.Resources["coral"];
                    this.SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, new string[1]
                    {
            "iad-touch-id"
                    });
                }
                else
                {
                    this.TextColour = Color.FromRgb((byte)0, (byte)122, (byte)byte.MaxValue);
                    this.SetPageTagging(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP, new string[1]
                    {
            "iad-face-id"
                    });
                }
                // On iOS the stored password read here also carries the outcomes "UserCancelled"
                // and "ItemNotFound", which are checked before it is used as a code.
                string password = this.mCredentialsService.Password;
                Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
                {
                  {
                    "Popup",
                    "TouchId"
                  }
                });
                if (!string.IsNullOrEmpty(password))
                {
                    if (password == "UserCancelled")
                    {
                        Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
                        {
                          {
                            "Popup",
                            "TouchId"
                          },
                          {
                            "ACTION",
                            "Navigate"
                          },
                          {
                            "BUTTON",
                            "Cancel"
                          }
                        });
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, GestureAction.Navigate, "id");
                        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.ACTIVATION_TOUCH_ID_LOGIN_POPUP_EVENT, "id");
                        // Cancelling keeps the fingerprint entry visible so the user can retry,
                        // and leaves the attempt as a typed-code login.
                        this.mFingerprintUsedForLogin = false;
                        this.IsFingerprintLoginVisible = true;
                    }
                    else if (password == "ItemNotFound")
                    {
                        // "ItemNotFound" resets fingerprint settings and hides the entry, the same
                        // as an empty or null password below.
                        this.mCredentialsService.UpdateCredentialSettings(this.NumericId, 0, "", false, this.mHasFingerprintBeenActivatedBefore);
                        this.mIsFingerprintActivated = false;
                        this.IsFingerprintLoginVisible = false;
                    }
                    else
                    {
                        // Any other value is used as the access code and sent through the continue
                        // path as a fingerprint login.
                        this.mStoredPassword = password;
                        this.AccessCode = this.mStoredPassword;
                        this.mFingerprintUsedForLogin = true;
                        await this.ExecuteContinueAsync();
                    }
                }
                else
                {
                    this.mCredentialsService.UpdateCredentialSettings(this.NumericId, 0, "", false, this.mHasFingerprintBeenActivatedBefore);
                    this.mIsFingerprintActivated = false;
                    this.IsFingerprintLoginVisible = false;
                }
            }
            else if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Android takes the code saved at construction. The popup receives ContinueCommand
                // and ClearPasswordCommand, so the popup itself decides between logging in and
                // clearing the code.
                this.TextColour = (Color) Microsoft.Maui.Controls.Application.Current.Resources["blueGrey"];
                this.AccessCode = this.mStoredPassword;
                this.mFingerprintUsedForLogin = true;
                this.mIsContinueEnabled = true;
                await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationLoginPopup(this.Navigation, this.ContinueCommand, this.ClearPasswordCommand, this.NumericId);
            }
        }
        else
        {
            this.IsFingerprintLoginVisible = false;
            this.mStoredPassword = "";
        }
    }

    /// <summary>
    /// Used as the clear action of the Android fingerprint popup. It empties the code and marks the
    /// next attempt as not fingerprint-based.
    /// </summary>
    public void ClearPassword()
    {
        this.AccessCode = "";
        this.mIsContinueEnabled = false;
        this.mFingerprintUsedForLogin = false;
    }

    /// <summary>
    /// The steps run in this order: translations, an optional strong-auth start, the view tag, the
    /// authentication type and analytics, then the fingerprint prompt, which only runs when strong
    /// auth succeeded or was not requested.
    /// </summary>
    private async Task OnAppearingAsync()
    {
        await this.LoadTranslationsAsync();
        // The strong-auth check here uses the credentials service's stored UserName, not
        // NumericId.
        bool isStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(this.mCredentialsService.UserName);
        // Starts as a new empty response; it is replaced only when the risk call is made.
        InitiateAuthenticationResponse initSARes = new InitiateAuthenticationResponse();
        if (isStrongAuthEnabled && this.mShouldCallRisk)
        {
            await this.ShowLoaderAsync();
            var username = this.mCredentialsService.UserName ?? "";
            initSARes = await StrongAuthHelper.InitStrongAuthAsync(username, false);
            // On success, the identifier and flow are stored in the session and in mFlow before
            // moving to the next strong-auth step.
            if (initSARes?.Header != null && initSARes.Header.IsSuccess)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().IdentifierUsedForLogin = username;
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = initSARes.Flow;
                this.mFlow = initSARes.Flow;
                await StrongAuthHelper.GoToNextStep(this.Navigation, true, "");
                await this.HideLoaderAsync();
            }
            else
            {
                await this.HideLoaderAsync();
                var loginFailWording = "";
                var failureTag = "";
                var headerWording = "";
                // A 400 with "IDENTIFIER_TEMPO_BLOCKED" uses the blocked-account wording and the
                // "ko-bloque-af" tag. Any other failure uses the "ko-refus" tag and the
                // not-completed wording. Both show a generic error page whose command pops to the
                // root.
                if (initSARes?.Header?.ResponseCode == HttpStatusCode.BadRequest && initSARes.Header.ResponseMessage == "IDENTIFIER_TEMPO_BLOCKED")
                {
                    loginFailWording = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_BlockedAccount");
                    failureTag = string.Format(ATInternetTags.CONNEXION_LOGIN_ACCORDIRECT_EVENT, "ko-bloque-af");
                }
                else
                {
                    failureTag = string.Format(ATInternetTags.CONNEXION_LOGIN_ACCORDIRECT_EVENT, "ko-refus");
                    loginFailWording = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                }
                headerWording = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("Login", "Login_Title_MobileConfirmation");
                await this.Navigation.PushAsync(new Views.Common.GenericError(new Microsoft.Maui.Controls.Command(async () =>
                {
                    await this.Navigation.PopToRootAsync();
                }), loginFailWording, headerWording, failureTag, null));
            }
        }

        // The view tag is sent whether or not strong auth ran.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(ATInternetTags.CONNEXION_LOGIN_ACCORDIRECT);
    

        // Stored for the continue analytics and for the pages and tags that receive the
        // authentication type.
        AuthenticationType authenticationTypeAsync = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
        this.mAuthenticationType = (int) authenticationTypeAsync;
        AppCenter.SetUserId(this.NumericId);
        if (this.mAuthenticationType == 0)
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
            {
                {
                  "Username",
                  this.NumericId
                }
            });
        else if (this.mAuthenticationType == 1)
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
            {
                {
                  "AuthenticationType",
                  "TouchId"
                },
                {
                  "Username",
                  this.NumericId
                }
            });
        else if (this.mAuthenticationType == 2)
            Analytics.TrackEvent(this.GetType().FullName, new Dictionary<string, string>()
            {
                {
                  "Username",
                  this.NumericId
                },
                {
                  "AuthenticationType",
                  "FaceId"
                }
            });
        // On Android the popup needs both sensor availability and activation; otherwise
        // fingerprint settings are reset and the entry hidden. iOS always calls
        // DisplayFingerprintPopup, which checks activation itself.
        if (initSARes.Header.IsSuccess || !mShouldCallRisk)
        { 
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android)
            {
            if (await CrossFingerprint.Current.IsAvailableAsync(false) && this.mIsFingerprintActivated)
            {
                await this.DisplayFingerprintPopup();
            }
            else
            {
                this.mCredentialsService.UpdateCredentialSettings(this.NumericId, 0, "", false, true);
                this.mFingerprintUsedForLogin = false;
                this.IsFingerprintLoginVisible = false;
            }
            }
            else if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.iOS)
                await this.DisplayFingerprintPopup();
        }
    }

    /// <summary>
    /// Reloads both dictionaries on each appearing. FirstOrDefault gives a default pair with a null
    /// Value when a placeholder key is absent. The identifier entry is rebuilt each time,
    /// pre-filled with NumericId, re-checking Continue on every change and using its icon to go
    /// back to Login.
    /// </summary>
    private async Task LoadTranslationsAsync()
    {
        this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("LoginAccordlibre");
        this.GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");
        this.VMRatingsEntry.PlaceholderText = this.Translations.FirstOrDefault<KeyValuePair<string, string>>(t => t.Key == "LoginAccordlibre_Placeholder_Code").Value;
        this.VMIdentifierFieldEntry = new VMCustomEntryFieldV2()
        {
            Text = this.NumericId,
            Title = this.Translations.FirstOrDefault<KeyValuePair<string, string>>(t => t.Key == "LoginAccordlibre_Placeholder_Id").Value,
            EntryChangedCommand = new Command(() => this.HandleButtonEnabling()),
            IconTappedCommand = new Command(async () => await this.ExecuteToLoginAsync()),
            ShowButton = true
        };
    }

    public void HandleButtonEnabling()
    {
        // Null-conditional lengths let a null identifier or code count as not matching. Example:
        // "123456789" with "12345" enables the button; "12345678" with "12345" disables it.
        if (this.NumericId?.Length == 9 && this.AccessCode?.Length == VMLoginAccordlibre.mMaxStars)
        {
            this.ContinueButtonColour = (Color) Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"];
            this.IsContinueEnabled = true;
        }
        else
        {
            this.ContinueButtonColour = (Color) Microsoft.Maui.Controls.Application.Current.Resources["pinkishGrey"];
            this.IsContinueEnabled = false;
        }
    }
    

    /// <summary>
    /// Digits are appended until the code reaches five characters; further presses are ignored. The
    /// stars are redrawn after each digit.
    /// </summary>
    private void ExecuteUpdateAccessCodeNumber(int number)
    {
        if (this.AccessCode.Length >= VMLoginAccordlibre.mMaxStars)
            return;
        this.AccessCode += number.ToString();
        this.VMRatingsEntry.UpdateStars(this.AccessCode, "green");
    }

    /// <summary>
    /// Backspace empties the whole code rather than removing one digit, and does nothing when the
    /// code is already empty.
    /// </summary>
    private void ExecuteUpdateAccessCodeBackspace()
    {
        if (this.AccessCode.Length < 1)
            return;
        this.AccessCode = "";
        this.VMRatingsEntry.UpdateStars(this.AccessCode, "green");
    }
}
