/*
 * Page constructor that loads its XAML, builds a translated title bar and binds a view model that
 * receives the page's navigation.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;

public partial class ViewPhoneNumber : ContentPage
{
    public ViewPhoneNumber()
    {
		InitializeComponent();

        // The title bar shows only a back button.
        PageViewModel.TitleBarDTO titleBarVM = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                .GetService<ITranslationService>().GetTranslation("ViewAndEditPhoneNumber", "ViewAndEditPhoneNumber_Title")
        };

        // Only tablets take the session's background image; other idioms leave
        // BackgroundImageSource unchanged.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        // Assigned last, so the view model gets the completed title bar and an initialized page.
        BindingContext = new VMViewPhoneNumber(Navigation, this, titleBarVM);
    }
}
