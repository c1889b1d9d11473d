/*
 * A Mopups popup page whose content comes entirely from its XAML markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Account.AccountDetail;

using global::Mopups.Pages;

public partial class ContractInfoPopup : PopupPage
{
    public ContractInfoPopup()
    {
        // Builds the controls declared in the XAML.
        InitializeComponent();
    }
}
