/*
 * Builds the account options page: it looks up the session service from the app's MAUI services,
 * puts the current contract's long label in a title bar without back or close buttons, and binds
 * the page to an options view model.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options;

using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Options;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Options : ContentPage
{
    public Options(VMTabbedMenu tabbedMenu = null)
    {
        InitializeComponent();
        // Yields null when the handler or its context is absent, hence the later null-conditional
        // uses.
        ISessionService sessionService = App.CurrentApp.Handler?.MauiContext?.Services.GetService<ISessionService>();

        var titlebar = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = sessionService?.CurrentContract?.DisplayableLongLabel
        };

        BindingContext = new VMAccountOptions(Navigation, this, tabbedMenu, titlebar);
        // Only tablets get the blurred background image.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = sessionService?.Settings.BlurredBackgroundImageSource;
        }
    }
}
