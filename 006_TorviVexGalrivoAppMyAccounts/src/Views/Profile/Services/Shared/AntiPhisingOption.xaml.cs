/*
 * Code-behind for a StackLayout whose content is declared in its paired XAML markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class AntiPhisingOption : StackLayout
{
    public AntiPhisingOption()
    {
        // Builds the child views declared in that XAML.
        InitializeComponent();
    }
}
