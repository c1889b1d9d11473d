/*
 * A StackLayout view whose constructor only builds its layout from its paired XAML markup.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared;

public partial class SubscriptionOptionClickable : StackLayout
{
	public SubscriptionOptionClickable()
	{
		InitializeComponent();
	}
}
