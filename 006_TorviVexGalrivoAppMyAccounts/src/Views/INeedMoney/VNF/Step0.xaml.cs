/*
 * A page that loads its XAML, builds a title bar with back and close buttons and a title
 * translated through the app's service container, then binds to a VMStep0 given the page's
 * navigation, the page itself, the flag, the account and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Step0 : ContentPage
    {
        public Step0(bool showNeedMore, RevolvingAccount account)
        {
            InitializeComponent();

            var titleBarDTO = new PageViewModel.TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("INeedMoneyVNFStep0", "INeedMoneyVNFStep0_Label_Title")
            };

            // Set after InitializeComponent, so the view model gets a page whose controls already
            // exist.
            BindingContext = new VMStep0(Navigation, this, showNeedMore, account, titleBarDTO);
        }
    }
}
