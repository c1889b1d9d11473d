/*
 * Builds the page where the user chooses between two loan simulations for a revolving account,
 * passing the account, offer type, requested amount and both simulations to its view model with a
 * title bar setup.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.HowMuch;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.HowMuch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StepChoice : ContentPage
	{
		public StepChoice(RevolvingAccount account, string offerType, double requestedAmount, SimulationAdvanceArgent simAA, SimulationVirementPlus simVplus)
		{
			InitializeComponent();
			// The title text is fetched at construction from the app's service container, so the
			// app handler must already exist.
			PageViewModel.TitleBarDTO titleBar = new PageViewModel.TitleBarDTO
			{
				HasBackButton = true,
				HasCloseButton = true,
				PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyHowMuchStepChoice", "INeedMoneyHowMuchStepChoice_Label_Title"),
				CloseButtonCallback = new Action(async () =>
				{
					// Closing does not leave the flow directly but first shows a dropout bottom
					// sheet.
					DropoutNeedMoneyBottomSheet bottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
					await bottomSheet.ShowAsync(true);
				})
			};
			// The page's Navigation and the page itself go to the view model so it can drive
			// navigation.
			BindingContext = new VMStepChoice(Navigation, this, account, offerType, requestedAmount, simAA, simVplus, titleBar);
		}
	}
}
