/*
 * StackLayout code-behind whose constructor builds its child content through the partial class's
 * generated InitializeComponent.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared.StrongAuthentication;

public partial class UpdatePinOption : StackLayout
{
	public UpdatePinOption()
	{
		InitializeComponent();
	}
}
