/*
 * Code-behind for a page listing one year's bank statements for a contract, which builds a title
 * bar and hands it, with the statements, to a view model that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Activities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Activities.BankStatements;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Activities.BankStatements;
public partial class BankStatementsYearView : ContentPage
{
    public BankStatementsYearView(GetContractBankStatementsResponse contractBankStatements, int year, Contract selectedContract)
    {
        InitializeComponent();

        // The title bar shows only a back button, with the year as its text.
        TitleBarDTO titleBar = new TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = year.ToString()
        };

        // The view model gets the page's Navigation and the page itself.
        BindingContext = new VMBankStatementsYearView(Navigation, this, contractBankStatements, year, selectedContract, titleBar);
    }
}
