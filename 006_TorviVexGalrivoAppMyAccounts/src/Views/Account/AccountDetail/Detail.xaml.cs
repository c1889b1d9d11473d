/*
 * Shows one contract by building the XAML layout, then giving navigation, the page, the contract,
 * an optional tabbed menu and title-bar settings to a view model used as binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail
{
	public partial class Detail : ContentPage
	{
		public Detail(Contract contract, VMTabbedMenu tabbedMenu = null)
		{
			InitializeComponent();
			// Title bar has no back or close button and takes the contract's DisplayableLongLabel
			// as PageTranslation.
			PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
			{
				HasBackButton = false,
				HasCloseButton = false,
				PageTranslation = contract.DisplayableLongLabel
			};
			// tabbedMenu stays null when the caller omits it.
			BindingContext = new VMAccountDetail(Navigation, this, contract, tabbedMenu, titleBar);
		}
	}
}
