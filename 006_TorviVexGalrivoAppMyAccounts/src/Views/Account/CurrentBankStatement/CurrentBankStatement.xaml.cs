/*
 * Shows a contract's current bank statement page: after loading its layout, it builds a title bar
 * with no back or close button, titled with the contract's long label, and binds the page to
 * VMCurrentBankStatement.
 */
using SkiaSharp;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;
public partial class CurrentBankStatement : ContentPage
{
    public CurrentBankStatement(Contract contract, VMTabbedMenu? tabbedMenu = null)
	{
		InitializeComponent();

        var vmTitleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = contract.DisplayableLongLabel
        };
        // The view model receives this page, its navigation stack and tabbedMenu as given, null
        // included.
        BindingContext = new TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CurrentBankStatement.VMCurrentBankStatement(this.Navigation, this, contract, tabbedMenu, vmTitleBarDTO);
    }
}
