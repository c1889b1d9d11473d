/*
 * Builds the Home page: after the XAML loads, it binds a VMHome view model given the navigation,
 * the page, the startup flags and the title bar settings, then picks a background image. The image
 * name is stored in the session settings, so later pages reuse it instead of drawing a new random
 * one.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Home;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home;

public partial class Home
{
    /// <summary>
    /// Handed to VMHome in the constructor; starts with a back button, no close button and an empty
    /// translation.
    /// </summary>
    public PageViewModel.TitleBarDTO titleBar = new()
    {
        HasBackButton = true,
        HasCloseButton = false,
        PageTranslation = string.Empty
    };

    /// <summary>
    /// Constructor of Home Screen
    /// .isAppDisabled Servers flag to know if the app is OFF or ON
    /// </summary>
    /// <param name="isAppDisabled"></param>
    public Home(bool isAppDisabled, bool translationsSuccessful = true, bool isLogoutSelected = false, bool moveToLogin = false)
    {
        InitializeComponent();
        BindingContext = new VMHome(Navigation, this, isAppDisabled, titleBar, isLogoutSelected, translationsSuccessful, moveToLogin);

        // Must follow InitializeComponent, because it sets imageBackground, a control that the
        // XAML load creates.
        SetUpHome();
    }

    private void SetUpHome()
    {
        string tabletPhone = DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Idiom == DeviceIdiom.Phone ? "phone_" : "";
        ISessionService sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>();
        // Takes the major version before the first dot, so "15.4" on a non-Android device gives
        // ".png".
        var backgroundImageExtension = DeviceInfo.Platform != DevicePlatform.Android && Convert.ToInt32(DeviceInfo.VersionString.Split('.')[0]) >= 12 ? ".png" : "";

        if (string.IsNullOrEmpty(sessionService.Settings?.BackgroundImageSource))
        {
            //if new config, load a new background...
            var randomizedLetter = BackgroundSelector.RandomLetter();
            if (sessionService.Settings == null)
                sessionService.Settings = new SessionSettings();

            // For example, an Android phone with the letter b gives "image_background_phone_b".
            sessionService.Settings.BackgroundImageSource = $"image_background_{tabletPhone}{randomizedLetter}{backgroundImageExtension}";
            sessionService.Settings.BlurredBackgroundImageSource = BackgroundSelector.GetBlurredBackground(randomizedLetter);
        }

        // iOS never gets this assignment here.
        if (DeviceInfo.Platform != DevicePlatform.iOS)
        {
            imageBackground.Source = sessionService.Settings.BackgroundImageSource;
        }

        NavigationPage.SetBackButtonTitle(this, "");
    }
}
