/*
 * Sets up a page whose title bar shows only a back button and a translated title, and whose view
 * model gets the page's navigation, the page itself and that title bar. On tablets the background
 * image comes from the session settings. While the page is visible, a behavior tints the status
 * bar olive with light content; it is added on appearing and removed on disappearing.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.NameYourSmartPhone;
using Grid = Microsoft.Maui.Controls.Grid;
using ContentPage = Microsoft.Maui.Controls.ContentPage;
using Application = Microsoft.Maui.Controls.Application;
using CommunityToolkit.Maui.Core;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;

public partial class NameRegisteredSuccessfully : ContentPage
{
    #region Variables
    /// <summary>
    /// Created in OnAppearing; OnDisappearing dereferences it, so it relies on OnAppearing having
    /// run first.
    /// </summary>
    StatusBarBehavior mStatusBarBehavior;
    #endregion
    #region Constructors

    public NameRegisteredSuccessfully()
    {
        InitializeComponent();

        // Phones keep whatever background the XAML defines.
        if (Microsoft.Maui.Devices.DeviceInfo.Idiom == Microsoft.Maui.Devices.DeviceIdiom.Tablet)
        {
            this.BackgroundImageSource = (ImageSource)App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        };

        PageViewModel.TitleBarDTO vMTitleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(
                "NameRegisteredSuccessfully",
                "NameRegisteredSuccessfully_Title"
            ),
            TitleBarColour = (Color)Application.Current.Resources["brightOlive"],
        };

        BindingContext = new VMNameRegisteredSuccessfully(
            Navigation,
            this,
            vMTitleBar
        );
    }

    protected override void OnAppearing()
    {
        // A fresh behavior is built on each appearance, because the previous one was detached when
        // the page disappeared.
        mStatusBarBehavior = new StatusBarBehavior
        {
            StatusBarColor = ((Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"]),
            StatusBarStyle = StatusBarStyle.LightContent,
        };

        Behaviors.Add(mStatusBarBehavior);
    }

    protected override void OnDisappearing()
    {
        // The colour is changed while the behavior is still attached so the status bar turns white
        // before it is removed.
        mStatusBarBehavior.StatusBarColor = ((Color)Microsoft.Maui.Controls.Application.Current.Resources["white"]);

        // Guards against removing a behavior that is not in the collection.
        if (Behaviors.Contains(mStatusBarBehavior))
        {
            Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }
    #endregion
}
