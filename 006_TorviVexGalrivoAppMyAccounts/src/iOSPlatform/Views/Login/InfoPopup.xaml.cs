/*
 * Code-behind for a Mopups popup page whose content is declared in XAML.
 */
using Microsoft.Maui.Controls.Xaml;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Login
{
    public partial class InfoPopup : PopupPage
    {
        public InfoPopup()
        {
            // Builds the controls from the paired XAML markup.
            InitializeComponent();
        }
    }
}
