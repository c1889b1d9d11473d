/*
 * Code-behind for a Mopups popup page built from its XAML.
 */
using Mopups.Pages;

namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Num.Activation;

public partial class LostCodePopup : PopupPage
{
	public LostCodePopup ()
	{
		// Builds the controls declared in the paired XAML markup.
		InitializeComponent();
	}
}
