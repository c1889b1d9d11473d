/*
 * Builds the second deferred-debit page by creating a title bar with back and close buttons and a
 * translated title, then binding the page to a VMStep2 that receives the navigation, the page, the
 * cash account and that title bar.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit
{
    public partial class Step2 : ContentPage
    {
        #region Constructors

        public Step2(CashAccount cashAccount)
        {
            InitializeComponent();
            // The translation service is fetched from the running app's MAUI service container
            // rather than injected.
            PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO { HasBackButton = true, HasCloseButton = true, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("DeferredDebitStep2V2", "DeferredDebitStep2V2_Title") };
            this.BindingContext = new VMStep2(Navigation, this, cashAccount, titleBar);
        }

        #endregion
    }

}
