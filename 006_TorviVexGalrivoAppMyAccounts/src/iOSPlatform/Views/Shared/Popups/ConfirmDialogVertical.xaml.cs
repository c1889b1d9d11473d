/*
 * A Mopups popup page whose content is defined entirely in XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Shared.Popups;

public partial class ConfirmDialogVertical : PopupPage
{
	public ConfirmDialogVertical()
	{
		// Builds the XAML-declared controls; without this call the popup has no content.
		InitializeComponent();
	}
}
