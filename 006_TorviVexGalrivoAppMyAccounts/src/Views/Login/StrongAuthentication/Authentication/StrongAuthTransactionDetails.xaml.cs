using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;

/// <summary>
/// The operation waiting for the customer's strong authentication, to validate, refuse or report as
/// fraud. Without a transaction id the view model asks for the pending transaction.
/// </summary>
public partial class StrongAuthTransactionDetails : ContentPage
{
    public StrongAuthTransactionDetails(string accountId = "", string accountType = "", string transactionId = "", bool hasTokenBeenResynced = false)
    {
        InitializeComponent();
        var titleBarDTO = new PageViewModel.TitleBarDTO
        {
            HasBackButton = false,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("StrongAuthTransactionDetails", "StrongAuthTransactionDetails_Title_TitlePage"),
        };
        BindingContext = new VMStrongAuthTransactionDetails(Navigation, this, accountId, accountType, transactionId, titleBarDTO, hasTokenBeenResynced);
    }
}
