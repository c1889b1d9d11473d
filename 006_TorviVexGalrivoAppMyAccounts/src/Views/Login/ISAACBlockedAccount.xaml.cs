/*
 * Builds a page whose title bar has no back or close button and a translated title, then binds it
 * to a view model given the caller's identifier, authentication type and originating page.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class ISAACBlockedAccount : ContentPage
{
    public ISAACBlockedAccount(string identifier, int authenticationType, string arrivingFromPage)
    {
        InitializeComponent();

        // The translation service comes from the running app's service container, so this page
        // needs the app handler in place when it is built.
        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO() { HasBackButton = false, HasCloseButton = false, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("ISAACBlockedAccount", "ISAACBlockedAccount_Title") };
        // The view model gets this page's Navigation and the page itself.
        BindingContext = new VMIsaacBlockedAccount(Navigation, this, identifier, authenticationType, arrivingFromPage, titleBar);
    }
}
