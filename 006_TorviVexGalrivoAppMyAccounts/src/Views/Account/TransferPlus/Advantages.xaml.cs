/*
 * Builds a page for a contract and revolving account: the constructor prepares a title bar with a
 * close button and no back button, binds a view model to it, then loads the XAML.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class Advantages : ContentPage
{
    public Advantages(Contract contract, RevolvingAccount account)
    {
        var titlebar = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Translations.ITranslationService>()
            .GetTranslation("TransferPlusAdvantages", "TransferPlusAdvantages_Title"),
            AbandonCallback = new Action(async () =>
            {
                // Closing pushes the account detail page for the session's current contract, not
                // the contract passed in.
                await Navigation.PushAsync(new Account.AccountDetail.Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null));
            })
        };

        // The view model receives this page's Navigation, the page itself and the title bar.
        BindingContext = new ViewModels.Account.TransferPlus.VMAdvantages(Navigation, this, contract, account, titlebar);

        InitializeComponent();
    }
}
