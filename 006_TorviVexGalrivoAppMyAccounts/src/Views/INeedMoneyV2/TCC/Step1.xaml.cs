/*
 * Sets up a credit-request step page: it builds a title bar with back and close buttons, whose
 * close action opens a dropout bottom sheet, and then gives that title bar, the account, the
 * requested amount, the simulation and the translations to VMStep1, which becomes the binding
 * context. The title text comes from the translation service in the app's MAUI service container.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.General;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;
public partial class Step1 : ContentPage
{
    public Step1(RevolvingAccount account,
                    double amountRequested,
                    SimulationTransfertComptantCredit simTCC,
                    Dictionary<string, string> translations)
    {
        // Loads the XAML so that its bindings exist before the view model is set.
        InitializeComponent();

        var vmTitleBar = new TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("INeedMoneyTCCStep1", "INeedMoneyTCCStep1_Label_Title"),
            CloseButtonCallback = async () =>
            {
                // The sheet gets this page's navigation stack.
                DropoutNeedMoneyBottomSheet dropoutINM = new(this.Navigation, false);
                await dropoutINM.ShowAsync(true);

                return;
            }
        };

        // The view model also receives the page itself along with its navigation.
        this.BindingContext = new VMStep1(this.Navigation,
                                            this,
                                            account,
                                            amountRequested,
                                            simTCC,
                                            translations,
                                            vmTitleBar);
    }
}
