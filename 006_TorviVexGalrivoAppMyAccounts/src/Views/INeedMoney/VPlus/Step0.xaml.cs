/*
 * Sets up the first page of a multi-step flow. The constructor loads the XAML layout, builds a
 * title bar with back and close buttons and a translated title, then makes a VMStep0 the binding
 * context, passing it the page's navigation, the page itself, the caller's arguments and that
 * title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Controls.Xaml;
using Page = Microsoft.Maui.Controls.Page;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step0 : ContentPage
{
    public Step0(bool showNeedMore, RevolvingAccount account, string offerType, AccountOffer accountOffer) {
        InitializeComponent();
        // The title is looked up once, at construction, through the running app's service
        // container. That container is reached through App.CurrentApp.Handler, so the app handler
        // must already exist.
        var titleBarDto = new PageViewModel.TitleBarDTO {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services
                                            .GetService<ITranslationService>()
                                            .GetTranslation("INeedMoneyVPlusStep0",
                                                            "INeedMoneyVPlusStep0_Label_Title")
        };
        // The view model gets both Navigation and this page, so it can move between pages without
        // reaching back into the view.
        BindingContext = new VMStep0(Navigation, this, showNeedMore, account, offerType, accountOffer, titleBarDto);
    }
}
