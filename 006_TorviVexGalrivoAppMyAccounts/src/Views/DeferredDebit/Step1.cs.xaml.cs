/*
 * Builds the first deferred-debit page by resolving translations from the app's service container,
 * giving it a title bar with a translated title, and binding a step-one view model for the given
 * cash account.
 */
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;

public partial class Step1 : ContentPage
{
	public Step1(CashAccount cashAccount)
	{
		InitializeComponent();

		// If the handler's context is null or the translation service isn't registered, the
		// dereferences here or below throw.
		var translationService = App.CurrentApp.Handler.MauiContext!.Services
			.GetService<ITranslationService>();

		TitleBarDTO titleBarDTO = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = translationService!.GetTranslation("DeferredDebitStep1", "DeferredDebitStep1_Title")
		};

		// The view model gets this page's navigation stack and the page itself.
		BindingContext = new VMStep1(Navigation, this, cashAccount, titleBarDTO);
	}
}
