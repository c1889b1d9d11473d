/*
 * Builds the cashback jackpot page by loading its XAML, making a title bar with a back button and
 * a translated title, and binding a view model built from these.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;

public partial class Jackpot : ContentPage
{
    public Jackpot(VMTabbedMenu tabbedMenu)
    {
        InitializeComponent();
        var header = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("CashbackJackpot", "CashbackJackpot_Title")
        };
        // GridContent comes from the XAML, so it is only set once InitializeComponent has run.
        BindingContext = new VMCashbackJackpot(Navigation, this, tabbedMenu, header)
        { GridContent = GridContent };
    }

}
