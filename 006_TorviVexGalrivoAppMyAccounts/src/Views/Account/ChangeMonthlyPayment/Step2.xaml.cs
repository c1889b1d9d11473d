/*
 * Sets up a content page that shows an account, a currency and a new amount. It loads its XAML
 * layout, builds a title bar with a back button and a translated title, and hands the data,
 * navigation and title bar to the VMStep2 view model as its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ChangeMonthlyPayment
{
    public partial class Step2 : ContentPage
    {
        public Step2(RevolvingAccount account, string currency, int newAmount)
        {
            InitializeComponent();
            var titleBar = new TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ChangeMonthlyInstallmentStep2", "ChangeMonthlyInstallmentStep2_Title")
            };
            // The view model also receives this page and its Navigation.
            BindingContext = new ViewModels.Account.ChangeMonthlyPayment.VMStep2( Navigation, this, account, currency, newAmount, titleBar);
        }
    }
}
