/*
 * Sets up a MAUI page about the advantages of fingerprint activation. The constructor fetches a
 * translated title from the current app's service provider and passes it, with the caller's flags
 * and page number, to the view model. It then loads the XAML layout and, on tablets only, applies
 * the session's background image.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activation;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Views.Activation;

public partial class FingerprintActivationAdvantages : ContentPage
{
    public FingerprintActivationAdvantages(bool verifyAccessCode, int pageNum, bool fromAccordlibre, bool fromServices, bool fromActivationProcess)
    {
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("FingerprintActivationAdvantages", "FingerprintActivationAdvantages_Title_Activate"),
        };

        // Setting the binding context before InitializeComponent lets the XAML bindings resolve
        // against this view model as they are created.
        BindingContext = new VMFingerprintActivationAdvantages(Navigation, this, verifyAccessCode, pageNum, fromAccordlibre, fromServices, fromActivationProcess, titleBarDTO);

        InitializeComponent();

        // Other device types keep whatever background the XAML layout sets.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
    }
}
