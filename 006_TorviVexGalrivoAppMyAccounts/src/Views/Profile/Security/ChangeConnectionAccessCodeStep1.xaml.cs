/*
 * Sets up the first step of changing the connection access code: it loads the page markup, builds
 * a title bar with a back button but no close button, and binds a view model given the page's
 * navigation, the page itself and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class ChangeConnectionAccessCodeStep1 : ContentPage
{
    public ChangeConnectionAccessCodeStep1()
    {
        InitializeComponent();

        PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("UpdateConnectionAccessCodeStep1", "UpdateConnectionAccessCodeStep1_Title")
        };

        this.BindingContext = new VMChangeConnectionAccessCodeStep1(this.Navigation, this, titleBar);
    }
}
