/*
 * Code-behind for a StackLayout whose content is declared in paired XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class FingerprintActivationOption : StackLayout
{
    public FingerprintActivationOption()
    {
        // Builds the child views from the XAML; without it the layout stays empty.
        InitializeComponent();
    }
}
