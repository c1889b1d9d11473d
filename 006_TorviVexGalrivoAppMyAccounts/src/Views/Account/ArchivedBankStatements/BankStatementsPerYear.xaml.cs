/*
 * Code-behind for a page showing one contract's bank statements for one year; it sets up a title
 * bar with a back button and binds a view model given navigation, page, contract and year.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.ArchivedBankStatements;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.ArchivedBankStatements;

public partial class BankStatementsPerYear : ContentPage
{
    public BankStatementsPerYear(Contract contract, int year)
    {
        InitializeComponent();
        // The year becomes the title text unchanged, so 2023 shows as "2023".
        var titleBarDTO = new TitleBarDTO { HasBackButton = true, HasCloseButton = false, PageTranslation = year.ToString() };
        BindingContext = new VMBankStatementsPerYear(Navigation, this, contract, year, titleBarDTO);
    }
}
