/*
 * Builds the device unenrollment info page: it sets up a title bar, takes a background image from
 * the session settings on tablets, and binds a new VMDeviceUnenrollmentInfo.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Unenrollment;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment;

public partial class DeviceUnenrollmentInfo : ContentPage
{
	public DeviceUnenrollmentInfo(string transactionId, bool isPushNotification, bool callStatusPushCallback)
	{
		InitializeComponent();

        // Back button only, no close button; the title text is looked up by page and key in the
        // translation service.
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("DeviceUnenrollmentInfo", "DeviceUnenrollmentInfo_Title")
        };

        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        // The view model receives the page's Navigation, the page itself, all three constructor
        // arguments and the title bar.
        BindingContext = new VMDeviceUnenrollmentInfo(Navigation, this, transactionId, isPushNotification, callStatusPushCallback, titleBarDTO);
    }
}
