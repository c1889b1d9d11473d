/*
 * Code-behind for a StackLayout card whose content is defined in XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.Converters;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Home.LoggedIn.MiniCardsTemplates;

public partial class UnpaidContractCard : StackLayout
{
	public UnpaidContractCard()
	{
		// Builds the XAML-declared child elements.
		InitializeComponent();
	}
}
