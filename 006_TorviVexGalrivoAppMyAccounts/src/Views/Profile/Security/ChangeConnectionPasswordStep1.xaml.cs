/*
 * Builds the first page of the connection-password change flow by loading its XAML and then
 * binding a view model that is given a title bar with a back button and a translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class ChangeConnectionPasswordStep1 : ContentPage
{
    public ChangeConnectionPasswordStep1()
    {
        InitializeComponent();

        // The title text comes from the translation service in the app's service container, so a
        // null handler, context or service throws here while the page is being constructed.
        var title = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp!.Handler!.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation("UpdateConnectionPasswordStep1", "UpdateConnectionPasswordStep1_Title")
        };

        // The view model receives the page's Navigation and the page itself.
        BindingContext = new VMChangeConnectionPasswordStep1(Navigation, this, "", title);
    }
}
