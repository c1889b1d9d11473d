/*
 * StackLayout code-behind whose content is declared in paired XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;

public partial class CashPaymentNoDebitBlock : global::Microsoft.Maui.Controls.StackLayout
{
    public CashPaymentNoDebitBlock()
    {
        // Builds the XAML-declared children; without this call the block stays empty.
        InitializeComponent();
    }
}
