/*
 * View model for the page shown once a phone name has been saved. The constructor hooks the page's
 * Appearing event, builds the single continue command and sets the page's tracking tag.
 * Translations stays null until the first Appearing load finishes, and it is fetched again on each
 * later appearance. The command pushes the phone validation proposal page.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;
using System.Windows.Input;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.NameYourSmartPhone;

public class VMNameRegisteredSuccessfully : PageViewModel
{
    #region Variables locales
    private readonly INavigation mNavigation;

    private bool mIsBusy;

    private Dictionary<string, string> mTranslations;
    #endregion

    #region Variables Publiques

    public Dictionary<string, string> Translations { get { return mTranslations; } set { SetProperty(ref mTranslations, value); } }

    public ICommand ContinueCommand { get; set; }
    #endregion

    #region Constructeur
    public VMNameRegisteredSuccessfully(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        SetEventHandlers();
        SetCommands();
        SetTags();
    }


    #endregion

    #region Private Methods

    private void SetCommands()
    {
        // The lambda makes the command run as async void, so a second tap can arrive while the
        // first push is still awaited.
        ContinueCommand = new Command(async () => await ExecuteContinueAsync());
    }

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.NAME_YOUR_PHONE_SUCCESS);
    }


    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteContinueAsync()
    {
        // mIsBusy drops those repeat taps so a double tap pushes only one page. The flag is
        // cleared once the push completes.
        if (!mIsBusy)
        {
            mIsBusy = true;
            await mNavigation.PushAsync(new PhoneValidationProposal());
            mIsBusy = false;
        }

    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // The translation service is resolved from the MAUI service container on every call. The
        // key selects this page's strings.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("NameRegisteredSuccessfully");
    }

    #endregion
}
