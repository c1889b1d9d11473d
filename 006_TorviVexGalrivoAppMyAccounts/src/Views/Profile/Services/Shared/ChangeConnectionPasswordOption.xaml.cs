/*
 * Code-behind for a StackLayout whose child views come from its XAML markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;
public partial class ChangeConnectionPasswordOption : StackLayout
{
    public ChangeConnectionPasswordOption()
    {
        InitializeComponent();
    }
}
