/*
 * Sets up the first page of a money request flow for a revolving account: it loads the page's
 * XAML, builds a title bar with back and close buttons and a translated title, then makes a
 * VMStep1 view model, given the offer data and title bar, the page's binding context.
 */
using System.CodeDom.Compiler;
namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.VPlus;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using ViewModels.INeedMoneyV2.VPlus;
using static ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Step1
{
    public Step1(RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, SimulationVirementPlus simulationVplus)
    {
        InitializeComponent();
        // The title text comes from the translation service, found through the running app's MAUI
        // service container.
        TitleBarDTO titleBarDTO = new()
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyVPlusStep1", "INeedMoneyVPlusStep1_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing asks through a DropoutNeedMoneyBottomSheet instead of leaving the page
                // at once.
                var authorizeInformationBottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await authorizeInformationBottomSheet.ShowAsync(true);
            },
        };

        // The view model is built last so it gets the finished title bar.
        this.BindingContext = new VMStep1(this.Navigation, this, account, offerType, accountOffer, amountRequested, simulationVplus, titleBarDTO);
    }
}
