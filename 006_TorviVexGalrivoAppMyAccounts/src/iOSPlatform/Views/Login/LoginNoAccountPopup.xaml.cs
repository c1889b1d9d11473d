/*
 * Code-behind for a Mopups popup page whose content is defined in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Login;

public partial class LoginNoAccountPopup : Mopups.Pages.PopupPage
{
    public LoginNoAccountPopup()
    {
        // Builds the popup's visual tree from its XAML markup.
        InitializeComponent();
    }
}
