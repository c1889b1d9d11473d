/*
 * Shows a confirmation page for removing a device from strong authentication. It builds title-bar
 * options with a back button and a translated title, sets the session's background image on
 * tablets, and then makes a view model from the navigation, this page and those options its
 * binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Unenrollment;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment;
public partial class DeviceUnenrollmentAreYouSure : ContentPage
{
    public DeviceUnenrollmentAreYouSure()
    {
        InitializeComponent();

        PageViewModel.TitleBarDTO titleOption = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext!.Services.GetService<ITranslationService>()!.GetTranslation(nameof(DeviceUnenrollmentAreYouSure), "DeviceUnenrollmentAreYouSure_Title")
        };

        // Only tablets get the session background image; other idioms keep the page default.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext!.Services.GetService<ISessionService>()!.Settings.BackgroundImageSource;

        // Runs last so the view model receives the completed title options.
        BindingContext = new VMDeviceUnenrollmentAreYouSure(Navigation, this, titleOption);
    }
}
