/*
 * A Mopups popup page whose content comes from its paired XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Home
{
    public partial class UpdateApplicationPopup : PopupPage
    {
        public UpdateApplicationPopup()
        {
		// Builds the XAML-declared content; without it the popup shows nothing.
		InitializeComponent();
        }
    }
}
