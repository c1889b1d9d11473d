/*
 * Code-behind for a StackLayout whose constructor only loads its XAML-defined content.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Shared;

public partial class Debit : StackLayout
{
    public Debit()
    {
        InitializeComponent();
    }
}
