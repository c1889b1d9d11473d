/*
 * Sets up a page that shows neither a close nor a back button and has a translated title, then
 * hands its navigation, itself, the given account, the new amount and that title bar to a view
 * model that becomes its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ChangeMonthlyPayment;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ChangeMonthlyPayment
{
    public partial class Step3 : ContentPage
    {
        public Step3(RevolvingAccount revolvingAccount, int newAmount)
        {
            // Runs first so the XAML-declared elements exist before the binding context is
            // assigned.
            InitializeComponent();
            TitleBarDTO titleBarDTO = new TitleBarDTO();
            titleBarDTO.HasCloseButton = false;
            titleBarDTO.HasBackButton = false;
            // The translation service comes from the running app's service container, so the app
            // handler must already be attached when this page is built.
            titleBarDTO.PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ChangeMonthlyInstallmentStep3", "ChangeMonthlyInstallmentStep3_Title");
            BindingContext = new VMStep3(this.Navigation, this, revolvingAccount, newAmount, titleBarDTO);
        }
    }
}
