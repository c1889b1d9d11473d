/*
 * Code-behind for a view; its constructor only loads the XAML layout through InitializeComponent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class AccountAccessOptionClickable
{
    public AccountAccessOptionClickable() =>
        InitializeComponent();
}
