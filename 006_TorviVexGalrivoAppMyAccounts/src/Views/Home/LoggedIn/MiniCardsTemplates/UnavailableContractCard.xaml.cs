/*
 * Code-behind for a StackLayout card whose content is declared in XAML.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;

public partial class UnavailableContractCard : StackLayout
{
	public UnavailableContractCard()
	{
		// Builds the XAML-declared children; without this call the card stays empty.
		InitializeComponent();
	}
}
