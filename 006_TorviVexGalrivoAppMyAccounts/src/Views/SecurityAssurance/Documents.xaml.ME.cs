/*
 * Sets up a page for one contract's documents: binds a documents view model built from the page's
 * navigation, the page itself, the contract, a tabbed menu and a title bar without back or close
 * buttons, then titles the page with the contract's long label.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.SecurityAssurance;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.Views.SecurityAssurance;

public partial class Documents : ContentPage
{
    public Documents(Contract contract,
		VMTabbedMenu tabbedMenu)
    {
		InitializeComponent();

		ViewModels.Common.PageViewModel.TitleBarDTO titleBarDTO = new()
		{
			HasBackButton = false,
			HasCloseButton = false,
			PageTranslation = string.Empty
		};

		// Set ViewModel
		BindingContext = new VMDocuments(Navigation, this, contract, tabbedMenu, titleBarDTO);
		Title = contract.DisplayableLongLabel;
    }
}
