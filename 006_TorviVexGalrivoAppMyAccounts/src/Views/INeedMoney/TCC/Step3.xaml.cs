/*
 * Builds a content page that loads its compiled layout, sets up a title bar with back and close
 * buttons and a translated title, and binds it to a view model built from the account, requested
 * amount, duration and simulation passed in.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step3 : ContentPage
{
    public Step3(RevolvingAccount account, double requestedAmount, int durationRequested, SimulationTransfertComptantCredit simTCC)
    {
        InitializeComponent();

        // The title text is looked up through the app-wide service container, so the current app's
        // handler must already exist when this page is built.
        TitleBarDTO titleDTO = new TitleBarDTO()
        {
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep3", "INeedMoneyTCCStep3_Label_Title"),
            HasBackButton = true,
            HasCloseButton = true,
        };
        // The view model also receives this page and its Navigation, so it can drive page changes
        // from here.
        BindingContext = new VMStep3(Navigation, this, account, requestedAmount, durationRequested, simTCC, titleDTO);
    }
}
