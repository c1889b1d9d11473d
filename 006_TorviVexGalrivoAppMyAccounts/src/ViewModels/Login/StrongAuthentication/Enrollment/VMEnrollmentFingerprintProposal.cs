/*
 * Backs the page that offers biometric login after enrollment, and keeps the PIN chosen in an
 * earlier step. On each appearance it chooses a translation page name from the platform, and on
 * iOS also from the reported biometric type, then loads those texts and the title. Both commands
 * send the same tracking event with a different label. One turns fingerprint authentication on
 * with the PIN and the other turns it off, and either way EnrollmentEnd is pushed next.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;
public class VMEnrollmentFingerprintProposal : PageViewModel
{
    #region Attributes
    private INavigation mNavigation;
    /// <summary>
    /// This PIN is only read when activating fingerprint authentication.
    /// </summary>
    private string mPinCode;

    private Dictionary<string, string> mTranslations;
    private string mPageTitle;
    #endregion

    #region Constructor

    public VMEnrollmentFingerprintProposal(INavigation navigation, Page page, string pinCode, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        mPinCode = pinCode;

        SetEventHandlers();
        SetCommands();
        SetTags();
    }
    #endregion

    #region Methods
    private void SetCommands()
    {
        ActivateCommand = new Command(async () => await ExecuteActivateAsync());
        LaterCommand = new Command(async () => await ExecuteLaterAsync());
    }

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.STRONG_AUTH_FP_ACTIVATION);
    }

    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteActivateAsync()
    {        
        App.CurrentApp!.Handler!.MauiContext!.Services.GetService<IATInternetTracker>()!.SendEventTag(ATInternetTags.STRONG_AUTH_FP_ACTIVATION_EVENT, GestureAction.Navigate, "utiliser");
        // Activation is awaited before navigating, so if it throws, PushAsync is never reached and
        // the user stays on this page.
        await App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICAAuthentication>().ActivateFingerprintAuthentication(mPinCode);
        await mNavigation.PushAsync(new EnrollmentEnd());
    }

    private async Task ExecuteLaterAsync()
    {
        App.CurrentApp!.Handler!.MauiContext!.Services.GetService<IATInternetTracker>()!.SendEventTag(ATInternetTags.STRONG_AUTH_FP_ACTIVATION_EVENT, GestureAction.Navigate, "plus-tard");
        // Choosing later explicitly deactivates fingerprint authentication rather than leaving any
        // earlier setting in place.
        await App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ICAAuthentication>().DeactivateFingerprintAuthentication();
        await mNavigation.PushAsync(new EnrollmentEnd());
    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Only the iOS and Android branches below assign a real page name.
        string pageName = "";
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            AuthenticationType authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            // Any result other than Fingerprint selects the Face ID texts.
            pageName = authenticationType == AuthenticationType.Fingerprint ? "EnrollmentTouchIDProposal" : "EnrollmentFaceIDProposal";
        }
        else if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            pageName = "EnrollmentFingerprintProposal";
        }

        Translations = await App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ITranslationService>()!.GetPageTranslationsDictionaryAsync(pageName);
        // The title key is derived from the page name. For example, EnrollmentTouchIDProposal
        // yields EnrollmentTouchIDProposal_Title. A key missing from the dictionary makes the
        // indexer throw.
        PageTitle = Translations[pageName+"_Title"];
    }
    #endregion

    #region Properties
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

    public string PageTitle
    {
        get
        {
            return mPageTitle;
        }
        set
        {
            SetProperty(ref mPageTitle, value);
        }
    }

    public ICommand ActivateCommand { get; set; }
    public ICommand LaterCommand { get; set; }
    #endregion
}
