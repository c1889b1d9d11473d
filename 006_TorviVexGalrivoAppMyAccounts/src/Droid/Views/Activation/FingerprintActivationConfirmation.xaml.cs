/*
 * Builds the fingerprint activation confirmation page. It resolves the page title through the
 * translation service and wraps it in a title bar descriptor with a back button and no close
 * button. It passes that descriptor, the navigation and the origin flags to a view model, which
 * becomes the binding context. On tablets it also applies a background image from the session
 * settings.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;

public partial class FingerprintActivationConfirmation : ContentPage
{
    public FingerprintActivationConfirmation(bool fromEmail, bool fromServices, bool fromActivationProcess, int authenticationType)
    {
        var translationKeyTitle = string.Empty;
        var translationKeyView = string.Empty;

        // The view and title keys are fixed and do not vary with the constructor flags.
        translationKeyTitle = "FingerprintActivationConfirmation_Title_Activate";
        translationKeyView = "FingerprintActivationConfirmation";

        var titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(translationKeyView, translationKeyTitle)
        };
        // The binding context is set before InitializeComponent so that XAML bindings resolve
        // against this view model as the page loads.
        BindingContext = new VMFingerprintActivationConfirmation(Navigation, this, fromEmail, fromServices, fromActivationProcess, titleBarDTO);

        InitializeComponent();

        // J'ajoute une image de fond pour la tablette.
        if (Microsoft.Maui.Devices.DeviceInfo.Idiom == Microsoft.Maui.Devices.DeviceIdiom.Tablet)
        {
            // The null-forgiving operator only silences the compiler warning, so an unregistered
            // session service would throw here.
            BackgroundImageSource = (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>())!.Settings.BackgroundImageSource;
        }
    }
}
