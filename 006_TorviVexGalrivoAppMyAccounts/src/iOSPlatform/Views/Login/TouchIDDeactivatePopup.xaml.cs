/*
 * Popup page from the Mopups library; its content comes from compiled XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TouchIDDeactivatePopup : PopupPage
    {
        public TouchIDDeactivatePopup()
        {
            // Builds the XAML-defined layout; without it the popup is empty.
            InitializeComponent();
        }
    }
}
