/*
 * Backs a StackLayout view whose content is declared in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure.Blocks;

public partial class ThreeDSecureBlocked : StackLayout
{
    public ThreeDSecureBlocked()
    {
        // Builds the XAML-declared children; without this the layout stays empty.
        this.InitializeComponent();
    }
}
