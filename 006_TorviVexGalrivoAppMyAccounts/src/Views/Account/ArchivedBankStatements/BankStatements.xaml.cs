/*
 * Builds the archived bank statements page for one contract: loads the XAML layout, sets a title
 * bar showing the contract's long label without back or close buttons, and binds the page to a
 * view model.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ArchivedBankStatements;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TabbedMenus;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ArchivedBankStatements;

public partial class BankStatements : ContentPage
{
    /// <summary>
    /// Constructor of the ArchivedStatements View
    /// </summary>
    /// <param name="contract"></param>
    /// <param name="tabbedMenu"></param>
    public BankStatements(Contract contract, VMTabbedMenu? tabbedMenu = null)
    {
        InitializeComponent();
        TitleBarDTO titleBarDto = new()
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = contract.DisplayableLongLabel
        };
        // The view model gets this page's Navigation and the page itself, and tabbedMenu stays
        // null when the caller omits it.
        BindingContext = new VMBankStatements(Navigation, this, contract, tabbedMenu, titleBarDto);
    }

}
