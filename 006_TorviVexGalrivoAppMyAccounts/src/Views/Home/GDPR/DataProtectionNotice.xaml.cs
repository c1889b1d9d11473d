/*
 * Shows a PDF, given as a string, in a web view, under a title bar, with a tabbed main menu for a
 * logged-in user. The constructor gets the translation and session services from the running app's
 * service provider and builds both view models. It then binds the page to itself and loads the
 * XAML. Last, it queues the PDF load on the main thread, setting the web view's Uri on Android and
 * its Source on other platforms.
 */
using CommunityToolkit.Maui.Views;
using MesComptes.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using System.Threading.Tasks;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.GDPR;

public partial class DataProtectionNotice : ContentPage
{
    public VMTitleBar VMTitleBar { get; set; }
    public VMTabbedMainMenu VMTabbedMainMenu { get; set; }

    public bool IsLoggedIn { get; set; }
    public GridLength TabbedMenuHeight { get; set; }
    public DataProtectionNotice(string pdf)
	{
        VMTabbedMainMenu = new VMTabbedMainMenu(Navigation, App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionary("TabbedMainMenu"), TabbedMainMenuType.Other);
        IsLoggedIn = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser != null;
        // Only a logged-in user sees the menu row: with no current user, the height is 0 and the
        // row collapses.
        TabbedMenuHeight = IsLoggedIn ? 60 : 0;


        VMTitleBar = new VMTitleBar(
        Navigation,
        App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GDPRDataProtection", "GDPRDataProtection_Title_DataProtection"),
         string.Empty,
        !IsLoggedIn);

        // This runs before InitializeComponent, so the XAML bindings to these properties have a
        // context as soon as they are created.
        BindingContext = this;

        InitializeComponent();

        this.Appearing += (sender, e) =>
        {
        };

        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                webview.Uri = pdf;
            }
            else
            {
                webview.Source = pdf;
            }
        });
    }
}
