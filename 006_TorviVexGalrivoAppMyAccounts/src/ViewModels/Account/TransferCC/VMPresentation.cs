/*
 * Drives the presentation page of the offer that is shown before login. Each appearance loads the
 * page translations. The single command logs the tap to both analytics systems, clears the
 * session's pre-login redirect and then replaces the application's main page with a root page
 * built from the two flags received by the constructor.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Master;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;

public class VMPresentation : PageViewModel
{
    #region VARIABLES

    private AccountOffer mOffer;
    private bool mIsDisabled;
    private bool mTranslationSuccess;

    private Dictionary<string, string>? mTranslations;
    #endregion

    #region CONSTRUCTORS

    /// <summary>
    /// Both flags are only stored here and are forwarded unchanged to the root page when the
    /// command runs.
    /// </summary>
    public VMPresentation(INavigation navigation, Page page, bool isApplicationDisabled, bool translationSuccessful, TitleBarDTO? titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        mIsDisabled = isApplicationDisabled;
        mTranslationSuccess = translationSuccessful;
        SetCommands();
        SetTags();
        SetEventHandlers(page);
    }


    #region TAGS

    private void SetTags()
    {
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.TCCPRESENTATION_TAG);
    }

    #endregion
    #region PROPERTIES

    public Dictionary<string, string>? Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    #endregion

    #region METHODS

    #region COMMANDS

    public ICommand GoToLoginCommand { get; set; }

    private void SetCommands()
    {
        GoToLoginCommand = new Command(async () => await GoToLogin());
    }

    private async Task GoToLogin()
    {
        // The label "je-fais-ma-demande" matches the one sent to the AT Internet tracker just
        // below.
        Microsoft.AppCenter.Analytics.Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string>()
        {
            {"ACTION", "Navigate"},
            {"BUTTON", "je-fais-ma-demande"}
        });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.TCCPRESENTATION_TAG_EVENT, GestureAction.Navigate, "je-fais-ma-demande");
        // This is reset before the main page is replaced, so it is already null when the root page
        // is built.
        App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().RedirectBeforeLogin = null;
        // Assigning MainPage replaces the whole page hierarchy instead of pushing onto this page's
        // navigation stack.
        Application.Current.MainPage = new RootPage(mTranslationSuccess, mIsDisabled);
    }

    #endregion

    #region PAGE EVENT HANDLERS

    private void SetEventHandlers(Page page)
    {
        // This runs on every appearance, so translations are fetched again each time the page is
        // shown.
        page.Appearing += async (sender, e) => { await OnAppearingAsync(); };

    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    #endregion

    private async Task LoadTranslationsAsync()
    {
        // The dictionary is loaded under the "TransferCCPresentation" page key and replaces the
        // previous one on each load.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("TransferCCPresentation");
    }
    #endregion // METHODS
    #endregion
}
