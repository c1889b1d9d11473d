using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement.BankStatementBlocks;

/// <summary>
/// Represents a custom XAML element to display a bank statement with no amount
/// </summary>
/// <seealso cref="StackLayout" />
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BankStatementNoAmountBlock
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BankStatementNoAmountBlock"/> class.
    /// </summary>
    public BankStatementNoAmountBlock()
    {
        // Builds the compiled XAML: the converter resource and the row template bound to
        // Transactions. Without this call the block shows nothing.
        InitializeComponent();
    }
}
