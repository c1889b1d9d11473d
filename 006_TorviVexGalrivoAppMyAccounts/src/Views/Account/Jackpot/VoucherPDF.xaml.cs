/*
 * Builds a voucher page with a back-button title bar and a translated title, then hands the tabbed
 * menu, image string and link to a view model that becomes its binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.Jackpot;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Jackpot;

public partial class VoucherPDF : ContentPage
{
    public VoucherPDF(VMTabbedMenu tabbedMenu, string imageString, string href)
    {
        InitializeComponent();
        // The title is looked up when the page is constructed, so App.CurrentApp must already have
        // a handler with a MAUI context.
        var titleBarDto = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = ((Element)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("CashbackJackpot", "CashbackJackpot_Title_Voucher")
        };
        // The view model gets this page and its Navigation.
        BindingContext = new VMVoucherPDF(Navigation, this, tabbedMenu, imageString, href, titleBarDto);
    }
}
