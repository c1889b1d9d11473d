/*
 * A Mopups popup page whose content is defined entirely in its XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Profile.Contact.ChangeEmail;

public partial class VerificationOfEmailPopup : PopupPage
{
    public VerificationOfEmailPopup()
    {
        // Builds the XAML-declared controls; named elements are null before this call.
        InitializeComponent();
    }
}
