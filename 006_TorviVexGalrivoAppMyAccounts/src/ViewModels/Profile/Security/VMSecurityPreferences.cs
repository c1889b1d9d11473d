/*
 * Builds the profile security page's view model from several backend and device sources, and
 * reacts when the user turns biometric sign-in on or off. Each time the page appears, it loads
 * translations and the tabbed menu, then fills three option lists: connection, security and strong
 * authentication. Each list gets a matching visibility flag where one exists. The connection step
 * records the device's biometric type in `authenticationType`, which the toggle handler and the
 * dialog's OK tag read later. Turning the biometric switch on opens an information page. Turning
 * it off clears the stored biometric setup and shows a platform-specific confirmation dialog whose
 * OK button sends a page tag.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using System.Collections.ObjectModel;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Views;
using System.ComponentModel;
using System.Linq;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Profile;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Web.Profile.ConnectionSecurity;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security
{
    /// <summary>
    /// Page view model; the `PageViewModel` base supplies `Navigation`, `Page`, loader display,
    /// page tagging and property-change helpers.
    /// </summary>
    public class VMSecurityPreferences : PageViewModel
    {
        private readonly ICredentialsService mCredentialsService;
        private readonly ITranslationService mTranslationService;

        // La variable permet de savoir si l'utilisateur s'est connecté avec une adresse mail ou un iad :
        // Si true => adresse mail
        // Si false => iad
        private bool isEmail;

        // 0 = None, 1 = TouchID, 2 = FaceID.
        private int authenticationType;

        /// <summary>
        /// Dependencies are resolved from the MAUI service container rather than injected, so the
        /// app handler must already exist when the page is built.
        /// </summary>
        public VMSecurityPreferences(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mCredentialsService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            mTranslationService = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>();

            // A user name containing "@" is treated as an email login; any other value counts as
            // an identifier login.
            isEmail = mCredentialsService.UserName.Contains("@");
            // Starting value only; `GetStrongAuthOptions` overwrites this flag on every
            // appearance.
            HasStrongAuthOptions = App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsPinSetUp();

            mNavigation = navigation;
            // Tagging reads `isEmail`, so it must run after the user name check above.
            SetTags();
            SetCommands();
            SetEventHandlers(page);
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE, isEmail ? "email" : "iad");
        }

        private void SetCommands()
        {
            FingerprintDialogOKTappedCommand = new Command(() => FingerprintDialogOKTapped());
        }

        private void SetEventHandlers(Page page)
        {
            // The handler is attached to `Appearing`, so every data load below runs again each
            // time the page comes back into view.
            page.Appearing += async (sender, e) => await OnAppearingAsync();
        }

        /// <summary>
        /// Steps run one after another and the order matters: translations must exist before option
        /// view models that receive `Translations` are built. `authenticationType` is also set
        /// during the connection step.
        /// </summary>
        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            await LoadTranslationsAsync();
            await LoadTabbedMainMenu();
            await GetConnectionOptionsAsync();
            await GetSecurityOptions();
            await GetStrongAuthOptions();
            await HideLoaderAsync();
        }

        private async Task LoadTabbedMainMenu()
        {
            // The menu view model is rebuilt on each appearance with freshly loaded translations.
            TabbedMainMenuTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("TabbedMainMenu");
            VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, TabbedMainMenuTranslations, TabbedMainMenuType.Other);
        }

        private async Task LoadTranslationsAsync()
        {
            Translations = await mTranslationService.GetPageTranslationsDictionaryAsync("SecurityPreferences");
            GlobalTranslations = await mTranslationService.GetPageTranslationsDictionaryAsync("Global");
        }
        /// <summary>
        /// Builds the connection list: a password change row, plus a biometric toggle row only when
        /// the device reports biometrics available. The last row gets `IsLastItem`.
        /// </summary>
        public async Task GetConnectionOptionsAsync()
        {
            var apiCAConnectionSecurityService = App.CurrentApp.Handler.MauiContext.Services.GetService<IConnectionSecurityService>();
            var request = new GetConnectionSecurityRequest();
            var response = await apiCAConnectionSecurityService.GetConnectionSecurityAsync(request);
            ConnectionOptions = new ObservableCollection<VMServiceOptionBase>();
            connOptions = new List<VMServiceOptionBase>();
            // Both branches build the same option; the last constructor argument carries whether
            // the login is an email.
            if (isEmail)
            {
                connOptions.Add(new VMChangeConnectionPasswordOption(Navigation, Page, Translations, true));
            }
            else
            {
                connOptions.Add(new VMChangeConnectionPasswordOption(Navigation, Page, Translations, false));
            }
            // The plugin's enum is stored as its integer value, so the later checks compare
            // against 1 and 2.
            var type = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            authenticationType = (int)type;
            if (await CrossFingerprint.Current.IsAvailableAsync(false))
            {
                mVMFingerprintActivationOption = new VMFingerprintActivationOption(Navigation, Page, Translations, authenticationType);
                // The new option's `PropertyChanged` is wired so that toggling the switch reaches
                // `VMFingerprint_Property_Changed`.
                mVMFingerprintActivationOption.PropertyChanged += VMFingerprint_Property_Changed;
                connOptions.Add(mVMFingerprintActivationOption);
            }

            if (connOptions.Count > 0)
            {
                // Only the final row is flagged; with password and biometric rows, index 1 gets
                // the flag.
                connOptions[connOptions.Count - 1].IsLastItem = true;
                ConnectionOptions = new ObservableCollection<VMServiceOptionBase>(connOptions);
            }

            HasConnectionOptions = connOptions.Count > 0;
        }

        /// <summary>
        /// Strong authentication rows appear only when three conditions all hold: the credit lookup
        /// returned a phone number, the session has a device DNA value, and the registry flag for
        /// disabling secure number changes is false.
        /// </summary>
        public async Task GetStrongAuthOptions()
        {
            var apiCAStrongAuthenticationService = App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
            var request = new ConsultClientCreditRequest();
            var strongOptions = new List<VMServiceOptionBase>();
            var consultClientCreditRes = await apiCAStrongAuthenticationService.ConsultClientCredit(request);
            // The response goes through the shared response handler with empty strings, before any
            // of its fields are read.
            await ResponseHelper.ProcessResponseAsync(consultClientCreditRes, mNavigation, "", "");

            var registryService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>();
            // If the registry key is missing, `DefaultValue` false applies, so the rows stay
            // allowed.
            var registeryResponse = await registryService.GetBoolean(new GetRegistryValueRequest()
            {
                Key = "Galrivo_Application_Disable_Change_Secure_Number",
                DefaultValue = false
            });

            var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();

            if (!string.IsNullOrEmpty(consultClientCreditRes?.PhoneNumber) && !string.IsNullOrEmpty(sessionService.DeviceDNA) && !registeryResponse.Value)
            {
                strongOptions.Add(new VMUpdatePhoneNumberOption(Navigation, Page, Translations, consultClientCreditRes?.PhoneNumber ?? ""));
                HasStrongAuthOptions = true;
                // The PIN row is added only when the client has an active device. Otherwise the
                // phone number row is the only row and gets the last item flag.
                if (consultClientCreditRes.HasActiveDevice)
                {
                    strongOptions.Add(new VMUpdatePinOption(Navigation, Page, Translations));
                }

                strongOptions[strongOptions.Count - 1].IsLastItem = true;
                StrongAuthOptions = new ObservableCollection<VMServiceOptionBase>(strongOptions);
            }
            else
            {
                // `StrongAuthOptions` keeps whatever it held before; only the flag changes.
                HasStrongAuthOptions = false;
            }
        }

        /// <summary>
        /// The anti-phishing row always comes first. The account access lookup decides whether a
        /// second row follows and what it receives.
        /// </summary>
        public async Task GetSecurityOptions()
        {
            SecurityOptions = new ObservableCollection<VMServiceOptionBase>();
            var secOptions = new List<VMServiceOptionBase>();
            secOptions.Add(new VMAntiphisingOption(Navigation, Page, Translations));

            var apiCAAccountAccess = App.CurrentApp.Handler.MauiContext.Services.GetService<IAccountAccessService>();
            var requestModel = new GetAccountAccessRequest();
            var accountAccessResponse = await apiCAAccountAccess.GetAccountAccessAsync(requestModel);
            // When the grant list is disabled, the anti-phishing row is the only entry and is
            // flagged last.
            if (accountAccessResponse != null && accountAccessResponse.IsGrantListDisabled)
            {
                secOptions[secOptions.Count - 1].IsLastItem = true;
                SecurityOptions = new ObservableCollection<VMServiceOptionBase>(secOptions);
            }
            else if (accountAccessResponse != null && accountAccessResponse.Header != null && accountAccessResponse.Header.IsSuccess)
            {
                // On a successful response, the account access row receives `GrantsList` and
                // becomes the last item.
                secOptions.Add(new VMAccountAccessOptionClickable(Navigation, Page, Translations, accountAccessResponse.GrantsList));
                secOptions[secOptions.Count - 1].IsLastItem = true;
                SecurityOptions = new ObservableCollection<VMServiceOptionBase>(secOptions);
            }
            else
            {
                // For any other outcome, such as a null response or a failed header, the account
                // access row is still added, but with a null grants list. Example: a null response
                // gives two rows, the second built with null.
                secOptions.Add(new VMAccountAccessOptionClickable(Navigation, Page, Translations, null));
                secOptions[secOptions.Count - 1].IsLastItem = true;
                SecurityOptions = new ObservableCollection<VMServiceOptionBase>(secOptions);
            }
        }

        //ClickSPANTouchID/ClickSPANFaceID - dynamique; ok if allow, ko if refuse
        private void VMFingerprint_Property_Changed(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to `FingerprintActivated` are acted on; other property notifications
            // from the option are ignored.
            if (e.PropertyName == "FingerprintActivated")
            {
                if (mVMFingerprintActivationOption.FingerprintActivated)
                {
                    // TAG Touch AIP ok
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID_EVENT, GestureAction.Touch, isEmail ? "email" : "iad", "ok");
                    // The user name is read again from the service here. The two calls differ only
                    // in the fourth argument, which is true for non-email logins.
                    if (App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName.Contains("@"))
                    {
                        // TAG Touch ID Activation - Ecran d'info
                        App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationAdvantages(Navigation, true, 0, false, true, false);
                    }
                    else
                    {
                        // TAG Touch ID Activation - Ecran d'info
                        App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().FingerprintActivationAdvantages(Navigation, true, 0, true, true, false);
                    }

                    // Returning here means activation never shows the confirmation dialog; only
                    // deactivation reaches it.
                    return;
                }
                else
                {
                    // TAG Touch AIP ko
                    App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID_EVENT, GestureAction.Touch, isEmail ? "email" : "iad", "ko");

                    // With a PIN set up, only biometric authentication is deactivated through the
                    // authentication service.
                    if (App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsPinSetUp())
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().DeactivateFingerprintAuthentication();
                    }
                    else
                    {
                        // Without a PIN, the stored credential settings are rewritten with these
                        // fixed arguments and the saved password is invalidated.
                        mCredentialsService.UpdateCredentialSettings(mCredentialsService.UserName, 2, "", false, true);
                        mCredentialsService.InvalidatePassword();
                        if (isEmail)
                        {
                            // For email logins, the switch is then disabled. `First` finds the
                            // option because this handler is only attached when that option exists
                            // in `connOptions`.
                            connOptions.OfType<VMFingerprintActivationOption>().First().IsSwitchEnabled = false;
                        }
                    }
                }

                var headingInfoText = "";
                var descriptionInfoText = "";
                // Android always uses the fingerprint texts. On iOS the texts depend on
                // `authenticationType`: 1 gives Touch ID texts and 2 gives Face ID texts.
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    headingInfoText = Translations["SecurityPreferences_Label_FingerprintPopupHeading"];
                    descriptionInfoText = Translations["SecurityPreferences_Label_FingerprintPopupText"];
                }
                else if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    if (this.authenticationType == 1)
                    {
                        headingInfoText = Translations["SecurityPreferences_Label_TouchIDPopupHeading"];
                        descriptionInfoText = Translations["SecurityPreferences_Label_TouchIDPopupText"];
                    }
                    else if (this.authenticationType == 2)
                    {
                        headingInfoText = Translations["SecurityPreferences_Label_FaceIDPopupHeading"];
                        descriptionInfoText = Translations["SecurityPreferences_Label_FaceIDPopupText"];
                    }
                }
                // The OK button runs `FingerprintDialogOKTappedCommand`; the other arguments are
                // passed to the dialog unchanged.
                var dialog = new VMConfirmDialog
                    (
                       headingInfoText,
                       descriptionInfoText,
                       GlobalTranslations["OKButton"], "",
                       FingerprintDialogOKTappedCommand, "", 260, 16, "8a000000", "");
                // The popup is shown through the native pages service on the current navigation
                // stack.
                App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, dialog); ;
            }
        }

        //Dialog whether Touch/Face ID only
        public void FingerprintDialogOKTapped()
        {
            string tag;
            // Any value other than 1 selects the Face ID tag, so a type of 0 or 2 tags as Face ID.
            if (authenticationType == 1)
            {
                tag = ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID;
            }
            else
            {
                tag = ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_FACE_ID;
            }

            // TAG Touch ID infos SPAN
            SetPageTagging(tag, "ok");
        }

        #region "Public Properties"
        public Dictionary<string, string> Translations
        {
            get
            {
                return this.mTranslations;
            }

            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get
            {
                return this.mGlobalTranslations;
            }

            set
            {
                SetProperty(ref mGlobalTranslations, value);
            }
        }

        /// <summary>
        /// This property is backed by `mSubscriptionOptions`.
        /// </summary>
        public ObservableCollection<VMServiceOptionBase> SecurityOptions
        {
            get
            {
                return this.mSubscriptionOptions;
            }

            set
            {
                SetPropertyValue(ref mSubscriptionOptions, value);
            }
        }

        public ObservableCollection<VMServiceOptionBase> ConnectionOptions
        {
            get
            {
                return this.mConnectionOptions;
            }

            set
            {
                SetPropertyValue(ref mConnectionOptions, value);
            }
        }

        public ObservableCollection<VMServiceOptionBase> StrongAuthOptions
        {
            get
            {
                return this.mStrongAuthOptions;
            }

            set
            {
                SetPropertyValue(ref mStrongAuthOptions, value);
            }
        }

        /// <summary>
        /// Set after the connection list is built, from the row count.
        /// </summary>
        public bool HasConnectionOptions
        {
            get
            {
                return mHasConnectionOptions;
            }

            set
            {
                SetProperty(ref mHasConnectionOptions, value);
            }
        }

        /// <summary>
        /// Can change twice during one appearance: the constructor sets it from the PIN state, then
        /// the strong authentication step replaces it.
        /// </summary>
        public bool HasStrongAuthOptions
        {
            get
            {
                return mHasStrongAuthOptions;
            }

            set
            {
                SetProperty(ref mHasStrongAuthOptions, value);
            }
        }

        public Dictionary<string, string> TabbedMainMenuTranslations
        {
            get
            {
                return mTabbedMainMenuTranslations;
            }
            set
            {
                SetProperty(ref mTabbedMainMenuTranslations, value);
            }
        }

        public VMTabbedMainMenu VMTabbedMainMenu
        {
            get
            {
                return mVMTabbedMainMenu;
            }
            set
            {
                SetProperty(ref mVMTabbedMainMenu, value);
            }
        }

        //For FingerprintDialogOKTapped button action in native fingerprint
        private ICommand FingerprintDialogOKTappedCommand { get; set; }
        #endregion

        /// <summary>
        /// Holds the toggle created on the latest appearance; the change handler reads its
        /// `FingerprintActivated` value.
        /// </summary>
        private VMFingerprintActivationOption mVMFingerprintActivationOption;
        /// <summary>
        /// Kept as a field so the change handler can find the biometric option after loading ends.
        /// </summary>
        private List<VMServiceOptionBase> connOptions;
        /// <summary>
        /// Passed to the response handler in the strong authentication lookup.
        /// </summary>
        private INavigation mNavigation;
        private Dictionary<string, string> mTranslations;
        private Dictionary<string, string> mGlobalTranslations;
        private ObservableCollection<VMServiceOptionBase> mSubscriptionOptions;
        private ObservableCollection<VMServiceOptionBase> mConnectionOptions;
        private ObservableCollection<VMServiceOptionBase> mStrongAuthOptions;
        private bool mHasConnectionOptions;
        private bool mHasStrongAuthOptions;
        private Dictionary<string, string> mTabbedMainMenuTranslations;
        private VMTabbedMainMenu mVMTabbedMainMenu;
    }

}
