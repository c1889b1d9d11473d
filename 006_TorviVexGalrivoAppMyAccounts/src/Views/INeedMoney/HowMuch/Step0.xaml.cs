/*
 * Builds a page with a back-and-close title bar and a translated title, bound to a VMStep0 that
 * receives the page, its navigation and the constructor arguments.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.HowMuch;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.HowMuch;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step0 : ContentPage
{
    public Step0(bool showNeedMore,RevolvingAccount account,string offerType)
    {
        InitializeComponent();
        // The translation service is resolved from the running app's service container, so the app
        // handler must exist before this page is constructed.
        var titleBarDto = new TitleBarDTO() { HasBackButton=true,HasCloseButton = true, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep0", "INeedMoneyVPlusStep0_Label_Title") };
        BindingContext = new VMStep0(Navigation,this, showNeedMore, account, offerType, titleBarDto);
    }
}
