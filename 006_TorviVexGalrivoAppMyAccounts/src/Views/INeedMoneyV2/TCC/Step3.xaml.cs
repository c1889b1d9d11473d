/*
 * Builds the third page of a revolving-account money request: it sets up a title bar with back and
 * close buttons and a translated title, then hands the account, the amount, the duration, the
 * simulation and the title bar to a view model that becomes the page's binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;

public partial class Step3 : ContentPage
{
    public Step3(RevolvingAccount account, double requestedAmount, int durationRequested, SimulationTransfertComptantCredit simTCC)
    {
        // Loads the XAML-defined elements first, so the binding context set at the end of the
        // constructor reaches them.
        InitializeComponent();

        var titleBarDto = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep3", "INeedMoneyTCCStep3_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // Closing the page opens a bottom sheet on the same navigation stack instead of
                // leaving the page directly.
                var bottomSheet = new DropoutNeedMoneyBottomSheet(Navigation, false);
                await bottomSheet.ShowAsync(true);
            }
        }; 

        BindingContext = new VMStep3(Navigation, this, account, requestedAmount, durationRequested, simTCC, titleBarDto);

    }
}
