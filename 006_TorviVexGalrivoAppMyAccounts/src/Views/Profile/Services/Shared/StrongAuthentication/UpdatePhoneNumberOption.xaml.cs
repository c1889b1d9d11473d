/*
 * Code-behind for a XAML-defined StackLayout that loads its markup when constructed.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared.StrongAuthentication;

public partial class UpdatePhoneNumberOption : Microsoft.Maui.Controls.StackLayout
{
	public UpdatePhoneNumberOption()
	{
		// Builds the child views declared in the paired XAML.
		InitializeComponent();
	}
}
