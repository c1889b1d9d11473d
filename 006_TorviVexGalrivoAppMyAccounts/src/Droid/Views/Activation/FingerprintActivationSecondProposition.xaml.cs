/*
 * Shows the second fingerprint activation proposal page on Android by building a translated title
 * bar and handing it, with the page's navigation, to a proposition view model as the binding
 * context. On tablets it also applies the background image from the session settings.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;

public partial class FingerprintActivationSecondProposition : ContentPage
{

    public FingerprintActivationSecondProposition(bool fromAccordlibre, int authenticationType)
    {
        string title = string.Empty;
        string subTitle = string.Empty;

        title = "FingerprintActivation_Title_Activate";
        subTitle = "FingerprintActivation";

        // The title bar shows a back button but no close button.
        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(subTitle, title)
        };

        // The binding context is set before InitializeComponent, so the XAML bindings resolve
        // against this view model when it loads.
        this.BindingContext = new VMFingerprintActivationProposition(this.Navigation, this, 2, fromAccordlibre, titleBarDTO);

        InitializeComponent();

        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }


    }

    protected override bool OnBackButtonPressed()
    {
        base.OnBackButtonPressed();
        // Returning false leaves the back press unhandled, so the platform's default back
        // navigation still runs.
        return false;
    }
}
