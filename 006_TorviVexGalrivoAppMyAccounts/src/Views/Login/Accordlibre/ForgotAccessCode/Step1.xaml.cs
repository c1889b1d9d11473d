/*
 * Sets up a page that shows a translated title with a back button but no close button, and binds
 * it to a VMStep1 built from this page's navigation, the page itself and the given identifier.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Steps;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre.ForgotAccessCode;

public partial class Step1 : ContentPage
{
    public Step1(string identifier)
    {
        InitializeComponent();

        // The title is looked up in the app's service container, so the app handler must already
        // exist and ITranslationService must be registered.
        TitleBarDTO titleBarDTO = new TitleBarDTO() { HasBackButton = true, HasCloseButton = false, PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ForgotAccessCodeStep1", "ForgotAccessCodeStep1_Title") };

        // The identifier passed to the constructor goes straight to the view model.
        BindingContext = new VMStep1(Navigation, this, identifier, titleBarDTO);
    }
}
