/*
 * Sets up a page for one RevolvingAccount by loading its XAML, building a title bar with back and
 * close buttons and a translated title, then binding a VMStep0 view model that receives the page's
 * navigation, the page itself, the account and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Accessibility;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;

public partial class Step0 : ContentPage
{
    public Step0(RevolvingAccount account)
    {
        InitializeComponent();
        // The title text is looked up once, so the app handler and its translation service must
        // already be available when the page is built.
        PageViewModel.TitleBarDTO title = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation =
                App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(
                    "INeedMoneyTCCStep0", "INeedMoneyTCCStep0_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Pressing close opens a bottom sheet over the page rather than leaving it
                // directly, passing sendDropout as false.
                DropoutNeedMoneyBottomSheet bottomSheet =
                    new DropoutNeedMoneyBottomSheet(this.Navigation, sendDropout: false);
                await bottomSheet.ShowAsync(true);
            }
        };
        BindingContext = new VMStep0(this.Navigation, this, account, title);
    }
}
