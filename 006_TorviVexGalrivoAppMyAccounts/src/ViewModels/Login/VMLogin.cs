/*
 * Drives the login identifier page: typed text is revalidated on every change to toggle the
 * continue button, and continue routes to staff sign-in, a permission page, a
 * fingerprint-deactivation prompt, or the next authentication step. The constructor seeds
 * username, password and fingerprint state from the stored credentials. Each Appearing checks the
 * user agreement, reads the staff-login registry flag and rebuilds the entry field. Validation
 * sets numericId, which later picks the "IAD" or "EML" factor type and the Accordlibre or Email
 * page. When strong authentication is enabled for the username, StrongAuthHelper replaces the
 * init-token request, and both paths store the resulting Flow in the session service.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Home.Consent;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using MesComptes.Views.Login;
using static TorviVex.Galrivo.App.MyAccounts.Model.Common.Enumerations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Model.Web;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Maui.Devices;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Platform;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;

internal class VMLogin : PageViewModel
{
    /// <summary>
    /// Set only by IsUsernameValid, to 1 for a nine-digit identifier or an accepted '$' identifier
    /// and to 0 otherwise; a value above zero selects the "IAD" factor type and the Accordlibre
    /// page.
    /// </summary>
    private int numericId;
    private ICredentialsService mCredentialsService;
    /// <summary>
    /// Handed to the fingerprint-deactivation page when a different user continues with fingerprint
    /// enabled; running it clears the stored password and fingerprint state and then moves on to
    /// the login step.
    /// </summary>
    private ICommand DeactivateCommand;
    /// <summary>
    /// The three fingerprint fields are copied from the credentials service at construction,
    /// written back by UpdateCredentialSettings in MoveToLoginPage and passed to the next login
    /// page.
    /// </summary>
    private int FingerprintActivationCounter;
    private bool HasFingerprintBeenActivatedBefore;
    private bool IsFingerprintActivated;
    /// <summary>
    /// Re-entry guard for InitStrongAuthAsync only, separate from the base IsBusy flag that
    /// ExecuteContinueAsync uses.
    /// </summary>
    private bool mIsBusy;
    /// <summary>
    /// Read from the registry on every Appearing with a default of false; until it is true, a
    /// '$'-suffixed identifier does not pass the staff branch of IsUsernameValid.
    /// </summary>
    private bool _isSalesForceLoginEnabled;
    private Dictionary<string, string> mTranslations;
    private Dictionary<string, string> mGlobalTranslations;
    private string mUsername;
    private string mPassword;
    private Color mContinueButtonColour;
    private bool mIsContinueEnabled;
    private VMCustomEntryFieldV2 mVMIdentifierFieldEntry;

    public VMLogin
    (
        INavigation navigation,
        Page page,
        string preFilledText,
        TitleBarDTO titleBarInfo
    ) :
        base(navigation, page, titleBarInfo)
    {
        mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
        // Username prefers preFilledText, then the stored user name, then an empty string, and
        // setting it runs validation, so the button state is set before the page appears.
        Username = preFilledText ?? mCredentialsService.UserName ?? "";
        Password = mCredentialsService.Password ?? "";
        FingerprintActivationCounter = mCredentialsService.FingerprintActivationCounter;
        IsFingerprintActivated = mCredentialsService.IsFingerprintActivated;
        HasFingerprintBeenActivatedBefore = mCredentialsService.HasFingerprintBeenActivatedBefore;
        SetEventHandlers();
        SetCommands();
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.CONNEXION_LOGIN);
    }

    private void SetEventHandlers()
    {
        // Attached once per instance but raised on every Appearing, so the registry flag, the
        // translations and a fresh entry field view model are reloaded each time the page comes
        // back into view.
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        // When the agreement is not valid the consent form is pushed, but the method keeps
        // running, so the registry flag and translations still load behind it.
        if (!mCredentialsService.IsUserAgreementValid())
        {
            await Navigation.PushAsync(new ConsentForm(false, true, null));
        }

        var salesForceLogin = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>()
            .GetBoolean(new GetRegistryValueRequest
            {
                Key = "IsSalesForceLoginEnabled",
                DefaultValue = false
            });
        _isSalesForceLoginEnabled = salesForceLogin.Value;

        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Both dictionaries are fetched by enum name; Translations must contain
        // "EmailPlaceholder", or the indexer below throws KeyNotFoundException.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
            .GetPageTranslationsDictionaryAsync(ePaymentProcessType.Login.ToString());
        GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
            .GetPageTranslationsDictionaryAsync(eGlobalTranslations.Global.ToString());

        // A new entry view model replaces the previous one on each load. Its text starts from
        // Username, and each edit calls UpdateUsername, which is how typed text reaches
        // validation.
        VMIdentifierFieldEntry = new VMCustomEntryFieldV2
        {
            Title = Translations["EmailPlaceholder"],
            Text = Username,
            EntryChangedCommand = new Command(() => UpdateUsername())
        };
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;

        set => SetProperty(ref mTranslations, value);
    }

    public Dictionary<string, string> GlobalTranslations
    {
        get => mGlobalTranslations;

        set => SetProperty(ref mGlobalTranslations, value);
    }

    public string Username
    {
        get => mUsername;

        set
        {
            // Revalidation runs after the store; IsUsernameValid trims the backing field directly
            // and updates numericId, so the trimmed value is not announced through a change
            // notification.
            SetProperty(ref mUsername, value);
            HandleButtonEnabling();
        }
    }

    public string Password
    {
        get => mPassword;

        set => SetProperty(ref mPassword, value);
    }

    public Color ContinueButtonColour
    {
        get => mContinueButtonColour;

        set => SetProperty(ref mContinueButtonColour, value);
    }

    public bool IsContinueEnabled
    {
        get => mIsContinueEnabled;

        set => SetProperty(ref mIsContinueEnabled, value);
    }

    public VMCustomEntryFieldV2 VMIdentifierFieldEntry
    {
        get => mVMIdentifierFieldEntry;

        set => SetProperty(ref mVMIdentifierFieldEntry, value);
    }

    public ICommand ContinueCommand { get; set; }
    public ICommand CancelCommand { get; set; }

    private void SetCommands()
    {
        // Each command wraps an async method in an async lambda, so the Command returns before the
        // awaited work finishes.
        ContinueCommand = new Command(async () => { await ExecuteContinueAsync(); });

        DeactivateCommand = new Command(async () => { await DeactivateFingerprint(); });

        CancelCommand = new Command(async () => { await CancelAction(); });
    }

    private async Task DeactivateFingerprint()
    {
        // Clears local fingerprint state and invalidates the stored password; MoveToLoginPage then
        // persists these cleared values through UpdateCredentialSettings.
        Password = "";
        FingerprintActivationCounter = 0;
        IsFingerprintActivated = false;
        HasFingerprintBeenActivatedBefore = false;
        App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().InvalidatePassword();
        await MoveToLoginPage();
    }

    private async Task CancelAction()
    {
        // Only hides the soft keyboard and clears focus on the current activity when something is
        // focused; no navigation takes place.
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.CurrentFocus != null)
        {
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.HideKeyboard(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.CurrentFocus);
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.CurrentFocus.ClearFocus();
        }
    }

    /// <summary>
    /// The mIsBusy guard blocks re-entry while an authentication request is in flight. It is reset
    /// before each exit from this method, including the early return for the permission page.
    /// </summary>
    private async Task InitStrongAuthAsync(int authType)
    {
        if (mIsBusy)
        {
            return;
        }

        mIsBusy = true;

        InitiateAuthenticationResponse res =
            await StrongAuthHelper.InitStrongAuthAsync(mUsername,
                false);

        // On success the returned Flow is stored in the session service before
        // StrongAuthHelper.GoToNextStep navigates onward.
        if (res?.Header != null && res.Header.IsSuccess)
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = res.Flow;
            await StrongAuthHelper.GoToNextStep(Navigation, true);
        }
        else
        {
            string resEndTunnelMessage = "";
            string xt = "";

            if (res is
                {
                    Header.ResponseCode: System.Net.HttpStatusCode.BadRequest, Header.ResponseMessage: "IDENTIFIER_TEMPO_BLOCKED"
                })
            {
                resEndTunnelMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(ePaymentProcessType.GenericError.ToString(), "GenericError_Label_BlockedAccount");
                xt = mUsername.Contains('@') ? string.Format(ATInternetTags.CONNEXION_LOGIN_EMAIL_EVENT, "ko-bloque-af") : string.Format(ATInternetTags.CONNEXION_LOGIN_ACCORDIRECT_EVENT, "ko-bloque-af");
            }
            else if (res is
                     {
                         // On Android, with no device DNA in the session, IDENTIFIER_NOT_FOUND
                         // leads to the permission page. On other platforms, or when DNA is
                         // present, it falls through to the generic safety message.
                         Header.ResponseCode: System.Net.HttpStatusCode.BadRequest, Header.ResponseMessage: "IDENTIFIER_NOT_FOUND"
                     } &&
                     DeviceInfo.Platform == DevicePlatform.Android &&
                     string.IsNullOrEmpty(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA))
            {
                await Navigation.PushAsync(new PermissionRequired());
                await HideLoaderAsync();
                mIsBusy = false;

                return;
            }
            else
            {
                resEndTunnelMessage = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(ePaymentProcessType.GenericError.ToString(), "GenericError_Label_NotCompletedForSafety");
            }

            // Falls back to a single space when the key is absent, so the indexer cannot throw
            // here.
            string resEndTunnelTitle = Translations.ContainsKey("Login_Title_MobileConfirmation") ? Translations["Login_Title_MobileConfirmation"] : " ";

            // The error page's command pops to the navigation root; xt stays empty except in the
            // blocked-account case.
            await Navigation.PushAsync(new GenericError(new Command(async () => await Navigation.PopToRootAsync()), resEndTunnelMessage, resEndTunnelTitle, xt));
        }

        await HideLoaderAsync();
        mIsBusy = false;
    }

    private async Task FinalizeMoveToLoginAsync(ResponseBase res, int authType)
    {
        // isIAD starts from the validation result. A successful response with a session flow
        // overrides it with the first step's type. An unsuccessful response goes to
        // ResponseHelper, yet a next page is still pushed afterwards.
        var isIAD = numericId > 0;
        var flow = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow;

        if (res is not null)
        {
            if (res.Header.IsSuccess && flow is not null)
            {
                isIAD = flow.Steps.FirstOrDefault().Type == eIADFactorType.IAD_ACCESS_CODE.ToString();
            }
            else
            {
                await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(res, Navigation, "", "");
            }
        }

        await HideLoaderAsync();

        if (isIAD)
        {
            await Navigation.PushAsync(new Views.Login.Accordlibre.Accordlibre(mUsername, FingerprintActivationCounter,
                IsFingerprintActivated, Password, authType, HasFingerprintBeenActivatedBefore));
        }
        else
        {
            await Navigation.PushAsync(new Views.Login.Email.Email(mUsername, FingerprintActivationCounter,
                IsFingerprintActivated, Password, authType, HasFingerprintBeenActivatedBefore));
        }
    }

    private async Task MoveToLoginPage()
    {
        await ShowLoaderAsync();
        // The fingerprint authentication type is read once here and passed on as an int to
        // whichever path follows.
        var authType = (int)await CrossFingerprint.Current.GetAuthenticationTypeAsync();
        // Credentials are saved with the current username and fingerprint state before any network
        // request, so they persist even if the request fails.
        mCredentialsService.UpdateCredentialSettings(mUsername, FingerprintActivationCounter,
            Password, IsFingerprintActivated, HasFingerprintBeenActivatedBefore);

        if (await AppAvailability.IsStrongAuthEnabled(mUsername))
        {
            await InitStrongAuthAsync(authType);
        }
        else
        {
            var res = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>()
                .GetInitTokenAsync(new GetInitTokenRequest
                {
                    FactorType = numericId > 0 ? "IAD" : "EML", FactorValue = mUsername
                });

            // A failed response sets the session flow to null, so FinalizeMoveToLoginAsync cannot
            // pick up a flow from an earlier attempt.
            var flow = res.Header.IsSuccess
                ? new Flow
                {
                    FlowId = res.FlowId, Steps = res.Steps
                }
                : null;
            App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = flow;

            await FinalizeMoveToLoginAsync(res, authType);
        }
    }

    private async Task ExecuteContinueAsync()
    {
        // The base IsBusy flag blocks double taps and is reset on each return path below.
        if (IsBusy)
        {
            return;
        }

        IsBusy = true;
        if (mIsContinueEnabled)
        {
            // The AppCenter user id and the analytics properties carry the raw username.
            AppCenter.SetUserId(mUsername);
            Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>
                {
                    { "ACTION", "Navigate" }, { "BUTTON", "suivant" }, { "Username", mUsername }
                }
            );

            // A '$' suffix goes straight to staff sign-in. IsBusy is cleared before this early
            // return.
            if (mUsername.EndsWith('$'))
            {
                await Navigation.PushAsync(new MesComptes.Views.Login.SalesForceLogin(mUsername));
                IsBusy = false;
                return;
            }

            var mIsStrongAuthEnabled = await AppAvailability.IsStrongAuthEnabled(mUsername);

            var isDeviceDnaGloballyDeActivated = await App.CurrentApp.Handler.MauiContext.Services
                .GetService<IRegistryService>()
                .GetBoolean(new GetRegistryValueRequest
                {
                    Key = "Galrivo_Application_Disable_All_Cases_DeviceDNA",
                    DefaultValue = false
                });

            // The permission page is shown only when all four hold: Android, strong authentication
            // enabled, no device DNA stored in the session, and the registry flag true.
            if (DeviceInfo.Platform == DevicePlatform.Android &&
                mIsStrongAuthEnabled &&
                string.IsNullOrEmpty(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA) &&
                isDeviceDnaGloballyDeActivated.Value)
            {
                await Navigation.PushAsync(new PermissionRequired());
                await HideLoaderAsync();
                IsBusy = false;

                return;
            }

            // A username that differs from the stored one marks a first login for that user and
            // resets the documents list. With fingerprint enabled, the user must go through the
            // deactivation page, which offers DeactivateCommand or CancelCommand, instead of
            // continuing directly.
            if (mUsername != mCredentialsService.UserName)
            {
                mCredentialsService.UpdateFirstTimeLoggingWithUser(true);
                mCredentialsService.UpdateDocumentsList(false, "", true);
                if (IsFingerprintActivated)
                {
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>()
                        .FingerprintDeactivate(Navigation, DeactivateCommand, CancelCommand);
                }
                else
                {
                    // Without fingerprint, the previous user's password and counters are dropped
                    // locally; MoveToLoginPage then saves the cleared values.
                    Password = "";
                    FingerprintActivationCounter = 0;
                    HasFingerprintBeenActivatedBefore = false;
                    await MoveToLoginPage();
                }
            }
            else
            {
                await MoveToLoginPage();
            }
        }
        else
        {
            // An invalid identifier shows the format popup; the null-conditional indexers guard
            // only against a null dictionary, not against a missing key.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation,
                new VMConfirmDialog(
                    Translations?["Login_LoginUsernameFormatPopup_Title"],
                    Translations?["Login_LoginUsernameFormatPopup_Information"],
                    GlobalTranslations?["OKButton"].ToUpper(),
                    "",
                    null,
                    "",
                    260,
                    16,
                    "8a000000",
                    ""
                )
            );
        }

        IsBusy = false;
    }

    private bool IsUsernameValid()
    {
        // The trim writes to the field directly, which is also what later steps send as the
        // identifier.
        mUsername = mUsername.Trim();

        if ((mUsername.Length == 9 && int.TryParse(mUsername, out numericId)) ||
            mUsername == "000000000" ||
            (mUsername.EndsWith('$') && _isSalesForceLoginEnabled))
        {
            numericId = 1;
            return true;
        }
        else
        {
            if (ValidationOperations.IsEmailValid(mUsername))
            {
                numericId = 0;
                return true;
            }
            else
            {
                numericId = 0;
                return false;
            }
        }
    }

    private void HandleButtonEnabling()
    {
        if (IsUsernameValid())
        {
            // Colours are looked up by resource key, and a missing key throws.
            ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
            IsContinueEnabled = true;
        }
        else
        {
            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
            IsContinueEnabled = false;
        }
    }

    public void UpdateUsername()
    {
        // Falls back to an empty string rather than null because IsUsernameValid calls Trim on the
        // value.
        Username = VMIdentifierFieldEntry?.Text ?? "";
        HandleButtonEnabling();
    }
}
