/*
 * Shows the second step of a transfer flow: the constructor loads the XAML layout, builds title
 * bar settings with back and close buttons, a translated title and an abandon action, then hands
 * the offer, simulation, rate scale code and those settings to a VMStep2 view model that becomes
 * the binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step2: Microsoft.Maui.Controls.ContentPage
{
    public Step2(AccountOffer accountOffer, SimulationTransfertComptantCredit simulation, string rateScaleCode)
    {
        // Must run first, because the GridContent element read below is only created when the XAML
        // loads.
        InitializeComponent();
        PageViewModel.TitleBarDTO titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()!
                .GetTranslation("TCCStep2", "TCCStep2_Title")!,
            AbandonCallback = async () =>
            {
                // Abandoning pushes a new account detail page for the session's current contract
                // on top of the stack.
                await Navigation.PushAsync(new TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail.Detail
                (
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract,
                    null
                ));
            }
        };
        // GridContent is set in the initializer, so the VMStep2 constructor itself still sees it
        // unset.
        this.BindingContext = new VMStep2(Navigation, this, accountOffer, simulation, titleBarDTO, rateScaleCode)
        {
            GridContent = this.GridContent
        };
    }
}
