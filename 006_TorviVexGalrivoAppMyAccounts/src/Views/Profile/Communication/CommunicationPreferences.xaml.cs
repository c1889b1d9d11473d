/*
 * Sets up the communication preferences page by loading its XAML, building a title bar with a back
 * button and a translated title, and passing navigation, the page and that title bar to its view
 * model.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Communication;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Communication;

public partial class CommunicationPreferences
{
    public CommunicationPreferences()
    {
        InitializeComponent();
        // The running app's handler and MAUI context must already exist here, because services are
        // read from them instead of being injected.
        var serviceProvider = App.CurrentApp.Handler.MauiContext.Services;
        var translationService = serviceProvider.GetService<ITranslationService>();
        TitleBarDTO titleBarDto = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = translationService.GetTranslation("CommunicationOptions", "CommunicationOptions_Title")
        };

        BindingContext = new VMCommunicationPreferences(Navigation, this, titleBarDto);
    }
}
