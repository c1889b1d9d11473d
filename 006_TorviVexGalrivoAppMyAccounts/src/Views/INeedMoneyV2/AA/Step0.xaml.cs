/*
 * Sets up a step page for a revolving account by loading the compiled XAML, building title-bar
 * data with a translated title and a close button that opens a dropout bottom sheet, then binding
 * VMStep0.
 */
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.AA;

using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Microsoft.Extensions.DependencyInjection;
using ViewModels.INeedMoneyV2.AA;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step0
{
    public Step0(bool showNeedMore, RevolvingAccount account)
    {
        InitializeComponent();
        // The title lookup goes through the app's handler, so Handler and its MauiContext must be
        // set when this page is built.
        TitleBarDTO titleBarDTO = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation =  ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyAAStep0", "INeedMoneyAAStep0_Label_Title"),
            CloseButtonCallback = async () =>
            {
                DropoutNeedMoneyBottomSheet dropoutNeedMoneyBottomSheet =
                    new DropoutNeedMoneyBottomSheet(this.Navigation, false);
                await dropoutNeedMoneyBottomSheet.ShowAsync(true);
            }
        };
        // The view model receives the page, its Navigation, the flag, the account and the
        // title-bar data.
        BindingContext = new VMStep0(this.Navigation, this, showNeedMore, account, titleBarDTO);
    }
}
