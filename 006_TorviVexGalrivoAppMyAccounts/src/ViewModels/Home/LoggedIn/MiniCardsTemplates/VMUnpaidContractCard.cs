using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Home.LoggedIn.MiniCardsTemplates
{
	/// <summary>
	/// Mini card for a contract with unpaid instalments: the same title, icon and detail page as
	/// an unavailable contract, shown with the unpaid wording (UnpaidContractCard.xaml).
	/// </summary>
	public class VMUnpaidContractCard : VMUnavailableContractCard
	{
		public VMUnpaidContractCard(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DashboardContract dashboardContract)
			: base(navigation, translations, currencySymbol, dashboardContract)
		{
		}
	}
}
