/*
 * Sets up the second deferred-debit page: it loads the XAML layout, builds a title bar with back
 * and close buttons and a translated title, then binds a view model given the page's navigation,
 * the paid-service flag and the price.
 */
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.DeferredDebit;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.DeferredDebit;

public partial class Step2V2 : ContentPage
{
	public Step2V2(bool isPaidService, string price)
	{
		InitializeComponent();

		// The title text comes from the translation service, looked up in the running app's MAUI
		// service container.
		var titleBar = new PageViewModel.TitleBarDTO()
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
														 .GetTranslation("DeferredDebitStep2", "DeferredDebitStep2_Title")
		};

		BindingContext = new VMStep2V2(Navigation, this, titleBar, isPaidService, price);
	}
}
