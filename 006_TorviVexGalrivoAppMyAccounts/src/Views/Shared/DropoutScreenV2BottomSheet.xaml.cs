/*
 * Shows a bottom sheet whose view model gets a cancel command that dismisses the sheet, alongside
 * the caller's abandon command.
 */
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.Maui.Controls;
using The49.Maui.BottomSheet;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class DropoutScreenV2BottomSheet : BottomSheet
{
	public DropoutScreenV2BottomSheet(ICommand abandonCommand)
	{
		InitializeComponent();
		// Cancel only closes this sheet; what abandoning does is left entirely to the caller.
		var cancelCommand = new Command(async () =>
		{
			await DismissAsync(true);
		});
		BindingContext = new VMDropoutV2BottomSheet(Navigation, cancelCommand, abandonCommand);
	}
}
