/*
 * Page with no logic of its own; its content is loaded from XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Activation;

public partial class TouchIDActivationFirstProposition : ContentPage
{
    public TouchIDActivationFirstProposition()
    {
        InitializeComponent();
    }
}
