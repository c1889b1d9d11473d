/*
 * Builds a page that shows one of two PIN enrollment states, chosen by isComplete: enrollment
 * success or a PIN proposal. It hands the translated title bar settings and the PIN to
 * VMStep3GreenScreen as the binding context. While the page is visible, a toolkit behavior colours
 * the status bar olive with light content; it is added on appearing and removed on disappearing.
 */
using CommunityToolkit.Maui.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PIN;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PIN;

public partial class Step3GreenScreen : ContentPage
{
    StatusBarBehavior mStatusBarBehavior;
    public Step3GreenScreen(bool isComplete, string pinCode = "")
    {
        InitializeComponent();

        // Only tablets take their background image from the session service settings.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = (App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()).Settings.BackgroundImageSource;
        }

        // When isComplete is true, the EnrollmentSuccess section and title key are used; when
        // false, EnterPINProposal is used.
        string heading = isComplete ? "EnrollmentSuccess_Title" : "EnterPINProposal_Title";
        string section = isComplete ? "EnrollmentSuccess" : "EnterPINProposal";


        PageViewModel.TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(section, heading),
            TitleBarColour = (Color)Application.Current.Resources["brightOlive"],
        };

        BindingContext = new VMStep3GreenScreen(Navigation, this, isComplete, pinCode, titleBarDTO);
    }

    protected override void OnAppearing()
    {
        // A new behavior is made on each appearance. OnDisappearing relies on OnAppearing having
        // run first to set this field.
        mStatusBarBehavior = new StatusBarBehavior
        {
            StatusBarColor = (Color)Application.Current.Resources["brightOlive"],
            StatusBarStyle = CommunityToolkit.Maui.Core.StatusBarStyle.LightContent
        };

        Behaviors.Add(mStatusBarBehavior);

    }

    protected override void OnDisappearing()
    {
        // The colour is switched to white while the behavior is still attached, before it is
        // removed.
        mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["white"];
        if (Behaviors.Contains(mStatusBarBehavior))
        {
            Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }
}
