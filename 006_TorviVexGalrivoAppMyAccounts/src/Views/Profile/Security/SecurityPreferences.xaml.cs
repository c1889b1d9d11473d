/*
 * Sets up the security preferences page with a translated title bar that has no back or close
 * button, then binds a view model given the page and its navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class SecurityPreferences : ContentPage
{
    public SecurityPreferences()
	{
		InitializeComponent();

        // The title text comes from the translation service in the app's service container, looked
        // up by section and key.
        PageViewModel.TitleBarDTO title = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("SecurityPreferences", "SecurityPreferences_Title")
        };

        BindingContext = new VMSecurityPreferences(Navigation, this, title);
    }
}
