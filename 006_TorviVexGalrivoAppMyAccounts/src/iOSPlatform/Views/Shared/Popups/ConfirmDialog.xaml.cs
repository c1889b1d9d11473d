/*
 * Mopups popup page whose content comes entirely from its XAML markup.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups;


public partial class ConfirmDialog : PopupPage
{
    #region Constructor
    public ConfirmDialog()
    {
        // Builds the XAML-declared elements, which are null until this call.
        InitializeComponent();
    }
    #endregion
}
