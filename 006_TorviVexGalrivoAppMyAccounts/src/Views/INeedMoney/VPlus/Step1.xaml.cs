/*
 * Builds a page from the account, offer and requested-amount inputs. It sets up a title bar with
 * back and close buttons and a translated title, then makes a view model from these values the
 * page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;

public partial class Step1 : ContentPage
{
	public Step1(RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, SimulationVirementPlus simulationVplus)
	{
		InitializeComponent();

		// The title text is looked up from the translation service in the app's service container.
		PageViewModel.TitleBarDTO titleBarDTO = new()
		{
			HasBackButton = true,
			HasCloseButton = true,	
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep1", "INeedMoneyVPlusStep1_Label_Title")
		};

		// The view model receives this page, its Navigation and every constructor input unchanged.
		BindingContext = new VMStep1(Navigation, this, account, offerType, accountOffer, amountRequested, simulationVplus, titleBarDTO);
	}
}
