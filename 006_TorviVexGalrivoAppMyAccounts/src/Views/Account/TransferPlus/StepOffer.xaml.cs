/*
 * Builds the offer step page of the TransferPlus flow: it prepares a title bar with back and close
 * buttons, a translated title and an abandon action, then passes it with the contract and account
 * to the page's view model.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class StepOffer : ContentPage
{
	public StepOffer(Contract contract, Model.Accounts.RevolvingAccount.RevolvingAccount account)
	{
        // The abandon callback reads the session's current contract when it runs, not the contract
        // passed in.
        var encapsulatedScreenDTO = new ViewModels.Common.PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>().GetTranslation("TransferPlusVNFOffersStep", "TransferPlusVNFOffersStep_Title"),
            AbandonCallback = async () => { await Navigation.PushAsync(new Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<Model.Common.ISessionService>().CurrentContract, null)); }
        };
        BindingContext = new ViewModels.Account.TransferPlus.VMStepOffer(Navigation, this,contract,account, encapsulatedScreenDTO);

		// BindingContext is assigned first, so the XAML bindings resolve against the view model as
		// soon as the XAML loads.
		InitializeComponent();
	}
}
