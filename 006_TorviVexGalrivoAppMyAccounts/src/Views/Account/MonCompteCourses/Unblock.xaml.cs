/*
 * Builds a page for one contract, with a title bar showing a back button, no close button and the
 * contract's long label, and binds it to a view model.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.MonCompteCourses;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.MonCompteCourses;
public partial class Unblock : ContentPage
{
	public Unblock(Contract contract, VMTabbedMenu tabbedMenu)
	{
		InitializeComponent();
		var vmTitleBar = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = contract.DisplayableLongLabel
		};

		// The page passes its own navigation stack and itself, along with the contract, tabbed
		// menu and title bar settings.
		BindingContext = new VMUnblock(Navigation, this, contract, tabbedMenu, vmTitleBar);
	}
}
