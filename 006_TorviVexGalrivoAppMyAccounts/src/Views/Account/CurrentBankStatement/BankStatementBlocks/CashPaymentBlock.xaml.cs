/*
 * Code-behind for a MAUI StackLayout block whose content and layout come from its compiled XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CashPaymentBlock : StackLayout
{
    public CashPaymentBlock()
    {
        // Loads the elements declared in the paired XAML; without this call the layout stays
        // empty.
        InitializeComponent();
    }
}
