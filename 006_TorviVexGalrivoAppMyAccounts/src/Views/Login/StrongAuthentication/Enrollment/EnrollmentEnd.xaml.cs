/*
 * Ends the strong-authentication enrollment flow with a page that offers no way back. The
 * constructor builds a title bar without back or close buttons, sets a background image only on
 * tablets, and binds a view model that gets the page's navigation. While the page is visible, a
 * status bar behavior colors the system status bar.
 */
using CommunityToolkit.Maui.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Enrollment;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;

public partial class EnrollmentEnd : ContentPage
{
    /// <summary>
    /// Made new in each OnAppearing and removed in OnDisappearing, so OnDisappearing relies on
    /// OnAppearing having run first.
    /// </summary>
    StatusBarBehavior mStatusBarBehavior;

    public EnrollmentEnd()
    {
        InitializeComponent();
        var vTitleBarDTO = new TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = string.Empty
        };
        // Phones keep the XAML background, while tablets take the image from the session settings.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }
        BindingContext = new VMEnrollmentEnd(Navigation, this, vTitleBarDTO);
    }

    protected override void OnAppearing()
    {
        mStatusBarBehavior = new StatusBarBehavior
        {
            StatusBarColor = (Color)Application.Current.Resources["brightOlive"],
            StatusBarStyle = CommunityToolkit.Maui.Core.StatusBarStyle.LightContent
        };
        Behaviors.Add(mStatusBarBehavior);
    }

    protected override void OnDisappearing()
    {
        // Changes the color to white before the behavior is detached.
        mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["white"];
        // The Contains check means nothing is removed if the behavior is already gone.
        if (Behaviors.Contains(mStatusBarBehavior))
            Behaviors.Remove(mStatusBarBehavior);
        base.OnDisappearing();
    }
}
