/*
 * Builds the fingerprint activation page. It looks up a translated title through the app's service
 * container and wraps it in a title bar descriptor that shows a back button and no close button.
 * That descriptor, the caller's command and the two flags go to a view model, which becomes the
 * page's binding context. On tablets, the background image also comes from session settings.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.FingerprintActivation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.FingerprintActivation;

public partial class FingerprintActivationService : ContentPage
{
    #region Data

    private VMFingerprintActivationService vmFingerprintActivationService;

    #endregion

    #region Ctr

    /// <summary>
    ///  Constructor
    /// </summary>
    public FingerprintActivationService(ICommand activateCommand, bool fromServices, bool fromActivationProcess, int authenticationType)
    {
        // Loads the XAML layout first, so the bindings set further down have controls to attach
        // to.
        InitializeComponent();

        string titleTransKey = string.Empty;
        string pageContext = string.Empty;

        // The title key and page context are fixed, whatever arguments the constructor receives.
        titleTransKey = "FingerprintActivationServiceAccordlibre_Label_Title";
        pageContext = "FingerprintActivationServiceAccordlibre";
       
        // Set title section
        var titleBarDto = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(pageContext, titleTransKey)
        };

        // The view model gets this page's Navigation and the page itself alongside the caller's
        // inputs.
        vmFingerprintActivationService = new VMFingerprintActivationService(Navigation, this, activateCommand, fromServices, fromActivationProcess, titleBarDto);

        BindingContext = vmFingerprintActivationService;

        // Only tablets take the session's background image; other idioms keep the page default.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
    }

    #endregion
}
