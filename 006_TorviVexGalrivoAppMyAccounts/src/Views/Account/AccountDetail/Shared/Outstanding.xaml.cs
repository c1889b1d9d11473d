/*
 * Code-behind for a MAUI StackLayout whose content is declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Shared;

public partial class Outstanding : StackLayout
{
	public Outstanding()
	{
		// Builds the XAML-defined children into this layout.
		InitializeComponent();
	}
}
