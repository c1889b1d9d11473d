/*
 * Mopups popup page whose constructor only loads the content defined in its XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups;

public partial class UneligibleDialog : PopupPage
{
    public UneligibleDialog()
    {
        InitializeComponent();
    }
}
