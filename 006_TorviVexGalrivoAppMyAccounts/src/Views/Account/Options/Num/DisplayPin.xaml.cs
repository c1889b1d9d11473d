/*
 * Code-behind for a StackLayout view whose content is declared in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options.Num;

public partial class DisplayPin : StackLayout
{
    public DisplayPin()
    {
        // Loads the XAML-declared children; without it the layout stays empty.
        InitializeComponent();
    }
}
