/*
 * Shows the second step of a transfer flow as a MAUI page, with one constructor per simulation
 * type. Each constructor builds the same title bar settings: back and close buttons, a translated
 * title, and an abandon action. It then hands those settings and its inputs to a VMStep2 view
 * model, which becomes the page's binding context. Services come from the app's MAUI dependency
 * container.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.TransferPlus;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.AccountDetail;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferPlus;

public partial class Step2 : ContentPage
{
    /// <summary>
    /// Used with a SimulationVirementPlus result; it passes rateScaleCode to the view model and has
    /// no contract guid or legal mentions.
    /// </summary>
    public Step2(RevolvingAccount account, string currency, double amountRequested, double newMonthlyPayment, string typeCode, SimulationVirementPlus simulation, string offerType, AccountOffer accountOffer, string rateScaleCode)
    {
        // The abandon action pushes a new Detail page rather than popping back. It reads the
        // session's current contract when the action runs, not when the page is built.
        var titleBarDto = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TransferPlusStep2", "TransferPlusStep2_Title"),
            AbandonCallback = async () => { await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null)); }
        };
        BindingContext = new VMStep2(Navigation, this, account, currency, amountRequested, newMonthlyPayment, typeCode, simulation, offerType, accountOffer, titleBarDto, rateScaleCode);
        // BindingContext is set before InitializeComponent, so XAML bindings find the view model
        // as the controls are created.
        InitializeComponent();
    }

    /// <summary>
    /// Used with a SimulationVNF result; it takes a contract guid and legal mentions instead of a
    /// rate scale code.
    /// </summary>
    public Step2(RevolvingAccount account, string currency, double amountRequested, double newMonthlyPayment, string typeCode, SimulationVNF simulation, string offerType, AccountOffer accountOffer, string contractGuid, string legalMentions)
    {
        var titleBarDto = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("TransferPlusStep2", "TransferPlusStep2_Title"),
            AbandonCallback = async () => { await Navigation.PushAsync(new Detail(App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentContract, null)); }
        };
        // In this call titleBarDto sits between contractGuid and legalMentions, following this
        // VMStep2 overload's parameter order.
        BindingContext = new VMStep2(Navigation, this, account, currency, amountRequested, newMonthlyPayment, typeCode, simulation, offerType, accountOffer, contractGuid, titleBarDto, legalMentions);
        InitializeComponent();
    }
}
