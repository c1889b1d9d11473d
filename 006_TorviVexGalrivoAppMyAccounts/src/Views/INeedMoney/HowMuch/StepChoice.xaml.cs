namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.HowMuch;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.HowMuch;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StepChoice : ContentPage
{
    /// <summary>
    /// This constructor is used when we can choose between a cash advance and a vplus
    /// </summary>
    /// <param name="account">Account selected</param>
    /// <param name="offerType">type of the offer</param>
    /// <param name="requestedAmount">requested amount</param>
    /// <param name="simAA">Simulation of type Aa</param>
    /// <param name="simVplus">Simulation of type vplus</param>
    public StepChoice(RevolvingAccount account, string offerType, double requestedAmount,
        SimulationAdvanceArgent? simAA, SimulationVirementPlus? simVplus)
    {
        // Must run before BindingContext is set, so the XAML controls such as TitleBar exist when
        // the bindings resolve against VMStepChoice.
        InitializeComponent();

        // The title comes from the ITranslationService registered in the MAUI container;
        // GetService returns null when that service is not registered, and then GetTranslation
        // throws.
        var titleBarDTO = new PageViewModel.TitleBarDTO() { HasBackButton = true, HasCloseButton = true, PageTranslation = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyHowMuchStepChoice","INeedMoneyHowMuchStepChoice_Label_Title")};

        // The view model gets this page and its Navigation so it can push the next step.
        BindingContext = new VMStepChoice(this.Navigation, this, account, offerType, requestedAmount, simAA,simVplus, titleBarDTO);
    }
}
