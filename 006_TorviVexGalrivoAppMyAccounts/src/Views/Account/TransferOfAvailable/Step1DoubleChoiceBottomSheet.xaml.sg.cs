/*
 * Builds a bottom sheet whose view model receives the sheet's navigation and a command that
 * dismisses the sheet, and sets that view model as the sheet's binding context.
 */
using System;

using Microsoft.Maui.Controls;

using CommunityToolkit.Maui;

using CommunityToolkit.Maui.Behaviors;

using Microsoft.Maui.Controls.Shapes;

using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;

public partial class Step1DoubleChoiceBottomSheet : The49.Maui.BottomSheet.BottomSheet
{
	public Step1DoubleChoiceBottomSheet()
	{
		InitializeComponent();

		// Executing this command awaits DismissAsync, so the sheet closes asynchronously.
		Microsoft.Maui.Controls.Command closeCommand = new Command(async () =>
		{
			await DismissAsync();
		});

		// The view model can close the sheet by executing the command it is given here.
		BindingContext = new VMStep1DoubleChoiceBottomSheet(Navigation, closeCommand);
	}
}
