/*
 * View model for the page that offers to name the phone. The constructor wires a handler that
 * reloads translations each time the page appears, creates the single command and tags the page
 * for tracking. That command pushes the page where the name is viewed and edited. Until the first
 * Appearing load completes, Translations is null.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;
using System.Windows.Input;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.NameYourSmartPhone;

public class VMNameYourPhoneProposal : PageViewModel
{
    #region Variables locales
    private readonly INavigation mNavigation;
    
    private bool mIsBusy;

    private Dictionary<string, string> mTranslations;
    #endregion

    #region Variables Publiques

    public Dictionary<string, string> Translations { get { return mTranslations; } set { SetProperty(ref mTranslations, value); } }

    public ICommand LetsGoCommand { get; set; }
    #endregion

    #region Constructeur
    public VMNameYourPhoneProposal(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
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
        // The command runs its task as async void, so taps are not serialised by the command
        // itself.
        LetsGoCommand = new Command(async () => await ExecuteLetsGoAsync());
    }

    private void SetTags()
    {
        SetPageTagging(ATInternetTags.NAME_YOUR_PHONE_PROPOSAL);
    }


    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteLetsGoAsync()
    {
        // The busy flag lets only one navigation run at a time: a tap during the awaited push is
        // ignored, and the flag is reset after the push returns.
        if (!mIsBusy)
        {
            mIsBusy = true;
            await mNavigation.PushAsync(new ViewAndEditPhoneName());

            mIsBusy = false;
        }

    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Runs on every appearance, including a return by back navigation, so the dictionary is
        // replaced each time.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("NameYourPhoneProposal");
    }

    #endregion
}
