/*
 * Page that builds a title bar with no back or close button and an empty translation, uses the
 * session settings' background image on tablets, and binds to VMSecureOperationsProposal. While
 * visible, it attaches a status bar behavior with the brightOlive colour and light content. On
 * leaving, it sets that behavior's colour to white and detaches it.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Core;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Pedagogic;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;

public partial class SecureOperationsProposal : ContentPage
{
    /// <summary>
    /// Created anew in each OnAppearing and read in OnDisappearing, so it is set once the page has
    /// appeared.
    /// </summary>
    private StatusBarBehavior mStatusBarBehavior;
    public SecureOperationsProposal()
    {
        InitializeComponent();

        var titleBar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = string.Empty
        };

        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            // Phones keep the page's own background; only the tablet idiom replaces it.
            BackgroundImageSource = (ImageSource)App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()
                .Settings.BackgroundImageSource;
        }

        BindingContext = new VMSecureOperationsProposal(Navigation, this, titleBar);
    }
    
    protected override void OnAppearing()
    {
        mStatusBarBehavior = new StatusBarBehavior
        {
            StatusBarColor = (Color)Application.Current.Resources["brightOlive"],
            StatusBarStyle = StatusBarStyle.LightContent
        };
        Behaviors.Add(mStatusBarBehavior);
    }

    protected override void OnDisappearing()
    {
        mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["white"];
        // The check keeps a second disappearance from removing a behavior that is already
        // detached.
        if (Behaviors.Contains(mStatusBarBehavior))
        {
            Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }
}
