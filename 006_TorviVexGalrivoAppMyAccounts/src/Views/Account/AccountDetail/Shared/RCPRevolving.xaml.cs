/*
 * Code-behind for a StackLayout view whose content is defined in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;

public partial class RCPRevolving : StackLayout
{
    public RCPRevolving()
    {
        // Loads the paired XAML markup; child elements exist only after this call.
        InitializeComponent();
    }
}
