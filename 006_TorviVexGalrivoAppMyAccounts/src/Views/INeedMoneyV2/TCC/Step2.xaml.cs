/*
 * Builds the TCC step-two page: a title bar with back and close buttons is prepared, then handed
 * with the account, amount, duration and simulation to VMStep2.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;

public partial class Step2
{
	public Step2(RevolvingAccount account,  double requestedAmount, int duration, SimulationTransfertComptantCredit simTCC)
	{
		// Runs first so the XAML-defined elements exist before the binding context is assigned.
		InitializeComponent();
		var pageVM = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep2", "INeedMoneyTCCStep2_Label_Title"),
			CloseButtonCallback = async () =>
			{
				// Close opens the dropout bottom sheet rather than leaving the page directly.
				await new DropoutNeedMoneyBottomSheet(Navigation, false).ShowAsync(true);
			}
		};
		// The view model gets this page's Navigation and the title bar settings.
		BindingContext = new VMStep2(Navigation, this, account, requestedAmount, duration, simTCC, pageVM);
	}
}
