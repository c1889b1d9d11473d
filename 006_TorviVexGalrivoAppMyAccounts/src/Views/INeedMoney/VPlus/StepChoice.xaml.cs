/*
 * Builds a money request choice step page: it sets up a title bar with back and close buttons and
 * a translated title, then makes a VMStepChoice the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VPlus;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VPlus;

public partial class StepChoice : ContentPage {

	public StepChoice(RevolvingAccount account, string offerType, AccountOffer accountOffer, double requestedAmount, double amoutToBePaied)
	{
		InitializeComponent();

		// The title text is looked up through the translation service in the running app's service
		// container.
		var titleBarDTO = new PageViewModel.TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStepChoice", "INeedMoneyVPlusStepChoice_Label_Title")
		};


		// The view model receives this page's Navigation and the page itself, together with the
		// account, offer and both amounts.
		BindingContext = new VMStepChoice(Navigation, this, account, offerType, accountOffer, requestedAmount, amoutToBePaied, titleBarDTO);
	}
}
