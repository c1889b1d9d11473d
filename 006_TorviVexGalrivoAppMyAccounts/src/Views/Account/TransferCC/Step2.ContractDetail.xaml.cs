/*
 * Opens a contract detail page from the second transfer step, using the current contract held by
 * the session service in the app's service provider.
 */
using Microsoft.Extensions.DependencyInjection;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using ViewModel = TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferCC.VMStep2;
using TitleBar = TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferCC;

public partial class Step2 : ContentPage
{

    private async void OpenContractDetail()
    {
        // The contract is looked up each time this runs, so the detail page shows whichever
        // contract is current at that moment.
        await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null));
    }
}
