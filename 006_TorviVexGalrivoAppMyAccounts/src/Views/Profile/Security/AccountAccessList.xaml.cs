/*
 * Builds a page listing grants: the constructor loads the XAML layout, uses the session settings'
 * background image on tablets, makes a title bar with a back button and a translated title, and
 * binds a view model given the navigation, this page and the grants.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Security;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;

public partial class AccountAccessList : ContentPage
{
    public AccountAccessList(GrantsList grantsList)
    {
        InitializeComponent();
        // Only tablets take the session background image; on other devices this constructor leaves
        // BackgroundImageSource as it is.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>()!.Settings.BackgroundImageSource;
        }

        var titleBarDTO = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!.GetTranslation("AccountAccessList", "AccountAccessList_Label_Title")
        };
        BindingContext = new VMAccountAccessList(Navigation, this, grantsList, titleBarDTO);
    }
}
