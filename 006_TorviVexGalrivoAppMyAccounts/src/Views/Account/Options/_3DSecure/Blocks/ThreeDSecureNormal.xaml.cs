/*
 * A StackLayout view whose children are declared in paired XAML.
 */
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure.Blocks;

public partial class ThreeDSecureNormal : StackLayout
{
	public ThreeDSecureNormal()
	{
		// Without this call, the layout stays empty.
		InitializeComponent();
	}
}
