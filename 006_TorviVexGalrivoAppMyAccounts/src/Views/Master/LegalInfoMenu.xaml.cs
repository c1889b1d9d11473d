/*
 * Builds the legal-information page's title bar and binds the page to a view model before its XAML
 * layout loads.
 */
using MesComptes.ViewModels.Master;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Master;

public partial class LegalInfoMenu : ContentPage
{
    public LegalInfoMenu()
    {
        // The header text comes from the translation service in the app's MAUI service container,
        // looked up by page and entry key.
        PageViewModel.TitleBarDTO tb = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                .GetService<ITranslationService>().GetTranslation("LegalInfoMenu", "LegalInfoMenu_Services_Header")
        };
        // Set before InitializeComponent, so XAML elements inherit this binding context as soon as
        // they are created.
        this.BindingContext = new VMLegalInfoMenu(Navigation, this, tb);
        InitializeComponent();
    }
}
