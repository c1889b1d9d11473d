/*
 * Shows a supplied list of inactive cashback vouchers. The constructor loads the compiled XAML,
 * builds a back-button title bar with a translated title, then gives navigation, the page, the
 * tabbed menu, the vouchers and the title to a view model set as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Microsoft.Maui.Controls.Xaml;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExpiredCashbacks : ContentPage
    {
        public ExpiredCashbacks(VMTabbedMenu tabbedMenu, List<CashBackVoucher> inActiveVouchers)
        {
            InitializeComponent();
            // The translation service comes from the running app's handler services, so the app's
            // handler must already be set up when this page is constructed.
            var title = new TitleBarDTO
            {
                HasBackButton = true,
                HasCloseButton = false,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("ExpiredCashbacks", "ExpiredCashbacks_Title"),
            };
            // Set after InitializeComponent, so the XAML elements exist before their bindings
            // resolve against this view model.
            BindingContext = new VMExpiredCashbacks(Navigation, this, tabbedMenu, inActiveVouchers, title);
        }
    }
}
