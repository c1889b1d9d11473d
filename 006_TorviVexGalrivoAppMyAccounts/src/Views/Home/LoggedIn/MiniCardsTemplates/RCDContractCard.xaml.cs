/*
 * Code-behind for a StackLayout card whose child views come from its compiled XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class RCDContractCard : StackLayout
{
	public RCDContractCard()
	{
		InitializeComponent();
	}
}
