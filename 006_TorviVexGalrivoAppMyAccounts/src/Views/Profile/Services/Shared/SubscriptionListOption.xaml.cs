/*
 * Code-behind for a StackLayout whose children are declared in its paired XAML markup.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Profile.Services.Shared
{
	public partial class SubscriptionListOption : Microsoft.Maui.Controls.StackLayout
	{
		public SubscriptionListOption()
		{
			// Builds the XAML-declared children, so without this call the layout stays empty.
			InitializeComponent();
		}
	}
}
