/*
 * View model for the page shown when access-code recovery cannot go ahead. On creation it logs an
 * App Center event and tags the page with the identification-error tag. Each time the page
 * appears, it loads the "ForgotAccessCodeFailed" translations from the app's service container.
 * The return command records the button press in both trackers, then pops this page off the
 * navigation stack.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;

class VMForgotAccessCodeFailed : PageViewModel
{
    private INavigation mNavigation;
    private Dictionary<string, string> mTranslations;

    /// <summary>
    /// Sets up commands, tracking and the Appearing handler, in that order, once for each instance.
    /// </summary>
    public VMForgotAccessCodeFailed(INavigation navigation, Page page, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
    {
        this.mNavigation = navigation;
        SetCommands();
        SetTags();
        SetEventHandlers();
    }

    private void SetTags()
    {
        // The event name is the runtime type's full name, so a subclass would log under its own
        // name.
        Analytics.TrackEvent(GetType().FullName);
        SetPageTagging(ATInternetTags.FORGOT_ACCESSCODE_IDENTIFICATION_ERROR);
    }

    private void SetCommands()
    {
        this.ReturnCommand = new Command(async () => await ExecuteReturnAsync());
    }

    private void SetEventHandlers()
    {
        // The handler stays subscribed for the life of this instance, so translations are fetched
        // again on every appearance, including after returning from another page.
        this.Page.Appearing += async (object sender, System.EventArgs e) => await OnAppearingAsync();
    }

    private async Task OnAppearingAsync()
    {
        await LoadTranslationsAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Translations stays null until the first Appearing load completes, so bindings see no
        // text before then.
        this.Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("ForgotAccessCodeFailed");
    }

    private async Task ExecuteReturnAsync()
    {
        // Both tracking calls run before the pop, so the press is recorded even if the navigation
        // fails.
        Analytics.TrackEvent(GetType().FullName, new Dictionary<string, string> { { "ACTION", "Navigate" }, { "BUTTON", "retour" } });
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.FORGOT_ACCESSCODE_IDENTIFICATION_ERROR_EVENT, GestureAction.Navigate, "retour");
        await Navigation.PopAsync();
    }

    #region Properties
    public Dictionary<string, string> Translations
    {
        get => mTranslations;
        set => SetProperty(ref mTranslations, value);
    }
    #endregion

    #region Commands
    public ICommand ReturnCommand { get; set; }
    #endregion
}
