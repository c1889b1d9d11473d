/*
 * Builds a page proposing a name for the phone. It creates a title bar description with a
 * translated title and the brightOlive colour, and uses the session's background image on tablets.
 * It then passes the page's navigation, the page and the title bar to the view model set as
 * binding context. While the page is shown, a status bar behavior makes the status bar brightOlive
 * with light content. On leaving, the behavior sets the bar to white and is detached.
 */
using CommunityToolkit.Maui.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.NameYourSmartPhone;

public partial class NameYourPhoneProposal : ContentPage
{
    /// <summary>
    /// Set in OnAppearing and read in OnDisappearing, so the two must run in that order.
    /// </summary>
    CommunityToolkit.Maui.Behaviors.StatusBarBehavior mStatusBarBehavior;


    public NameYourPhoneProposal()
    {
        InitializeComponent();

        var titleBarDTO = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("NameYourPhoneProposal"
              , "NameYourPhoneProposal_Title"),
            TitleBarColour = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"],
            SubTitle = ""
        };
        // Only tablets get the session background image, and other idioms keep the page default.
        if (Microsoft.Maui.Devices.DeviceInfo.Idiom == Microsoft.Maui.Devices.DeviceIdiom.Tablet)
        {
            this.BackgroundImageSource = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().Settings.BackgroundImageSource;
        }
        this.BindingContext = new ViewModels.Login.StrongAuthentication.NameYourSmartPhone.VMNameYourPhoneProposal(Navigation, this, titleBarDTO);
    }
    protected override void OnAppearing()
    {
        mStatusBarBehavior = new CommunityToolkit.Maui.Behaviors.StatusBarBehavior
        {
            StatusBarColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["brightOlive"],
            StatusBarStyle = StatusBarStyle.LightContent
        };

        this.Behaviors.Add(mStatusBarBehavior);
    }
    protected override void OnDisappearing()
    {
        // The white colour is set while the behavior is still attached, so it can take effect
        // before the behavior is removed.
        mStatusBarBehavior.StatusBarColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["white"];
        // The Contains check means Remove only runs when the behavior is still in the collection.
        if (this.Behaviors.Contains(mStatusBarBehavior))
        {
            this.Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }
}
