/*
 * Builds a login page with a translated title and no back or close button, then gives the page,
 * its navigation and that title bar to its view model as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login;

public partial class PermissionRequired : ContentPage
{
    public PermissionRequired()
	{
		InitializeComponent();

        // The title comes from the translation service in the running app's service container, so
        // that app's handler must already exist when this page is built.
        TitleBarDTO titleBar = new()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("PermissionRequired", "PermissionRequired_Label_Title"),
        };

        BindingContext = new VMPermissionRequired(Navigation, this, titleBar);
    }
}
