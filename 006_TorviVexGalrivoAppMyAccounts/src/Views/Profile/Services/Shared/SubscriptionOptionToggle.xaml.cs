/*
 * Code-behind for a StackLayout view whose XAML content is built at construction.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;


namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class SubscriptionOptionToggle : StackLayout
{
    public SubscriptionOptionToggle()
    {
        // Named XAML elements stay null until this runs.
        InitializeComponent();
    }
}
