/*
 * Sets up this page: it loads the XAML, builds a title bar with a back button, no close button and
 * a translated title, then passes that with the account, flag and rate scale code to the view
 * model it binds to.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferOfAvailable;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using VMTitleBar = TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel.TitleBarDTO;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;

public partial class Step1Decrement
{
    public Step1Decrement(RevolvingAccount account, bool isFromVPlus, string rateScaleCode)
    {
        InitializeComponent();

        var titleBarDTO = new VMTitleBar()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()?.GetTranslation(
                "TransferOfAvailableStep1Decrement", "TransferOfAvailableStep1Decrement_Title")
        };

        // Gives the view model this page and its Navigation.
        BindingContext = new VMStep1Decrement(Navigation, this, account, titleBarDTO, isFromVPlus, rateScaleCode);
    }
}
