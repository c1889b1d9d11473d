namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Activation;

public partial class TouchIDActivationConfirmation : ContentPage
{
	/// <summary>
	/// No BindingContext is set here; the page needs one from its caller.
	/// </summary>
	public TouchIDActivationConfirmation()
	{
		InitializeComponent();
	}
}
