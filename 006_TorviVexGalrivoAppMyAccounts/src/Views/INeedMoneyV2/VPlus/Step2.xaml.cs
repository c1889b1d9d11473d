/*
 * Builds a page for a revolving account offer. It sets up a title bar with back and close buttons
 * and a translated title. It then passes that title bar, with the account, offer and amounts, to a
 * view model that becomes the page's binding context.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step2 : global::Microsoft.Maui.Controls.ContentPage
{
	public Step2(RevolvingAccount account, string offerType, AccountOffer accountOffer, double requestedAmount,
		double amoutToBePaied)
	{
		// Loads the compiled XAML first, so the page's elements exist before the binding context
		// is assigned below.
		InitializeComponent();

		TitleBarDTO titleBar = new TitleBarDTO
		{
			HasBackButton = true,
			HasCloseButton = true,
			PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
			   .GetTranslation("INeedMoneyVPlusStep2", "INeedMoneyVPlusStep2_Label_Title"),
			CloseButtonCallback = async () =>
			{
				// Closing shows this bottom sheet, built on the page's own Navigation, instead of
				// leaving the page directly.
				var dropOut = new Views.INeedMoneyV2.General.DropoutNeedMoneyBottomSheet(Navigation, false);
				await dropOut.ShowAsync(true);
			}
		};

		// The view model receives the page, its Navigation, every constructor argument unchanged
		// and the title bar built above.
		BindingContext = new ViewModels.INeedMoneyV2.VPlus.VMStep2(Navigation, this, account, offerType, accountOffer,
		requestedAmount, amoutToBePaied, titleBar);
	}
}
