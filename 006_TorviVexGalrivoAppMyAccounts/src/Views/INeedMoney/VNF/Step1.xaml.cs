/*
 * Code-behind for a page that builds its view model from a revolving account and a requested
 * amount, plus a title bar with back and close buttons and a translated title.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.VNF;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.VNF;
[global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class Step1 : global::Microsoft.Maui.Controls.ContentPage {
	public Step1(RevolvingAccount account, double amountRequested) {
		InitializeComponent();
		// The title text comes from the app-wide translation service, resolved from the running
		// app's service container when the page is constructed.
		var tbDto = new PageViewModel.TitleBarDTO {
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVNFStep1", "INeedMoneyVNFStep1_Label_Title")
		};
		// The view model gets the page's navigation stack and the page itself, alongside the
		// account, amount and title bar data.
		BindingContext = new VMStep1(this.Navigation, this, account, amountRequested, tbDto);
		}
}
