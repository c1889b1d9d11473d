/*
 * Sets up a page for the first step of a transfer for a revolving account. It loads the XAML,
 * builds title-bar data with a back button and a translated title, and binds a view model that
 * gets navigation, the page, the account and the flag.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;

public partial class Step1DoubleChoice : ContentPage
{
    public Step1DoubleChoice(RevolvingAccount account, bool isFromVPlus)
	{
		InitializeComponent();

		TitleBarDTO titleBarDto = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = false,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation(
				"TransferOfAvailableStep1DoubleChoice",
				"TransferOfAvailableStep1DoubleChoice_Title")
		};

		BindingContext = new VMStep1DoubleChoice(Navigation, this, account, titleBarDto, isFromVPlus);

		// Hides the NavigationPage bar for this page only.
		NavigationPage.SetHasNavigationBar(this, false);
	}
}
