/*
 * First page of a flow over a revolving account: the constructor builds the XAML view, then binds
 * a view model given the account, requested amount, simulation and translations.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step1 : ContentPage
{
    public Step1(RevolvingAccount account, double amountRequested, SimulationTransfertComptantCredit simTCC, Dictionary<string, string> translations)
    {
        InitializeComponent();
        // The title text comes from the translation service resolved from the app's service
        // container, not from the translations dictionary passed in.
        this.BindingContext = new VMStep1(Navigation, this, account, amountRequested, simTCC, translations, new TitleBarDTO(){HasBackButton = true, HasCloseButton = true, PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep1", "INeedMoneyTCCStep1_Label_Title")});
    }
}
