
/*
 * Gives the Step2 view a parameterless constructor that loads its markup-defined controls.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CashAdvance;

public partial class Step2
{
    public Step2()
    {
        InitializeComponent();
    }
}
