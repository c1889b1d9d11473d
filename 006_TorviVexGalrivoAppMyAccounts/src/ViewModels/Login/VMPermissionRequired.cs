/*
 * Backs the permission-required page. On each Appearing it loads that page's translations while
 * the loader is shown. One command requests BLE permissions and returns to the navigation root;
 * the other pops back a single page.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Services.Permission;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using static TorviVex.Galrivo.App.MyAccounts.Model.Common.Enumerations;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;

public class VMPermissionRequired : PageViewModel
{
    private Dictionary<string, string> mTranslations;
    /// <summary>
    /// Kept so that both commands can pop pages.
    /// </summary>
    private INavigation mNavigation;
    private string mBottomMessage;

    public VMPermissionRequired
    (
        INavigation navigation,
        Page page,
        TitleBarDTO titleBarInfo
    ) :
        base(navigation, page, titleBarInfo)
    {
        mNavigation = navigation;
        SetEventHandlers();
        SetCommands();
    }

    private void SetCommands()
    {
        GoToSettingsCommand = new Command(async () => { await ExecuteGoToSettingsAsync(); });

        GoBackCommand = new Command(async () => { await mNavigation.PopAsync(); });
    }

    private void SetEventHandlers()
    {
        Page.Appearing += async (sender, e) => await OnAppearingAsync();
    }

    private async Task ExecuteGoToSettingsAsync()
    {
        // Returns early while the base IsBusy flag is set. Otherwise it requests BLE permissions,
        // clears the flag and returns to the root page.
        if (IsBusy)
        {
            return;
        }

        App.CurrentApp.Handler.MauiContext.Services.GetService<IPermissionsService>().EnableBlePermissions();

        IsBusy = false;

        await mNavigation.PopToRootAsync();
    }

    private async Task OnAppearingAsync()
    {
        // The loader stays up until the translations keyed by the PermissionRequired process type
        // have loaded.
        await ShowLoaderAsync();
        await LoadTranslationsAsync();
        await HideLoaderAsync();
    }

    private async Task LoadTranslationsAsync()
    {
        // Replaced on every Appearing, so bindings refresh through SetProperty.
        Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
            .GetPageTranslationsDictionaryAsync(ePaymentProcessType.PermissionRequired.ToString());
    }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;

        set => SetProperty(ref mTranslations, value);
    }

    public ICommand GoToSettingsCommand { get; set; }
    public ICommand GoBackCommand { get; set; }
}
