/*
 * Shows the given cards on a page: the constructor loads the XAML, builds a title bar with a back
 * button and a translated title, sets a blurred background on tablets, then binds a view model
 * that receives the cards and tabbed menu.
 */
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure;

public partial class ThreeDSecureCards : ContentPage
{
    public ThreeDSecureCards(List<Card> cards, VMTabbedMenu tabbedMenu)
    {
        InitializeComponent();

        // The title text is looked up by section and key through the translation service from the
        // app's service container.
        var titleBarDto = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("3DSecureCards", "3DSecureCards_Title")
        };

        var sessionService = App.CurrentApp.Handler.MauiContext.Services.GetService<TorviVex.Galrivo.App.MyAccounts.Model.Common.ISessionService>();
        // Only tablets get the session's blurred image; other idioms keep the page's default
        // background.
        if (Microsoft.Maui.Devices.DeviceInfo.Idiom == Microsoft.Maui.Devices.DeviceIdiom.Tablet)
            BackgroundImageSource = (sessionService.Settings.BlurredBackgroundImageSource);

        // The view model also gets this page and its Navigation.
        this.BindingContext = new VM3DSecureCards(this.Navigation, this, tabbedMenu, cards, titleBarDto);
    }
}
