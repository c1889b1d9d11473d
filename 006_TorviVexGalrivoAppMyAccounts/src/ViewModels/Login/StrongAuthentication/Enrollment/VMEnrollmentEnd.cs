/*
 * Drives the last page of strong-authentication enrollment. The constructor wires a Page.Appearing
 * handler, the terminate command and the page tracking tag. Each time the page appears, it reloads
 * the page translations and builds the phone-name label from the session's device nickname.
 * Running TerminateCommand hands navigation to RedirectionHelper's post-login redirect.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;
public class VMEnrollmentEnd : PageViewModel
{
    #region Attributes
    private INavigation mNavigation;

    private Dictionary<string, string> mTranslations;
    private string mPhoneNameText;
    #endregion

    #region Constructor

    public VMEnrollmentEnd(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;

        SetEventHandlers();
        SetCommands();
        SetTags();
    }
    #endregion

    #region Methods
    private void SetCommands()
    {
        TerminateCommand = new Command(async () => await ExecuteTerminateAsync());
    }

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.ENROLLMENT_COMPLETE);
    }

    private void SetEventHandlers()
    {
        // The handler is an async lambda, so the page raising Appearing does not wait for loading
        // to finish. Translations are fetched again on every appearance, not just once.
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteTerminateAsync()
    {
        await RedirectionHelper.RedirectAfterLogin(mNavigation);
    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        Translations = await App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ITranslationService>()!.GetPageTranslationsDictionaryAsync("EnrollmentEnd");
        // The translated label is a format string whose placeholder receives DeviceNickname. The
        // key must be present in the loaded dictionary, or the indexer throws
        // KeyNotFoundException.
        PhoneNameText = string.Format(Translations["EnrollmentEnd_Label_PhoneName"], App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ISessionService>()!.DeviceNickname);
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

    public string PhoneNameText
    {
        get
        {
            return mPhoneNameText;
        }
        set
        {
            SetProperty(ref mPhoneNameText, value);
        }
    }

    public ICommand TerminateCommand { get; set; }
    #endregion
}
