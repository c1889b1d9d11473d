/*
 * Shows step 2 of the TCC flow: the page builds a title bar with back and close buttons and a
 * translated title, then hands it, the account, amount, duration and simulation to VMStep2 as
 * binding context.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using static TorviVex.Galrivo.App.MyAccounts.ViewModels.Common.PageViewModel;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.TCC;

	public partial class Step2 : ContentPage
    {
        #region Constructor
        public Step2(RevolvingAccount account, double requestedAmount, int duration, SimulationTransfertComptantCredit simTCC)
        {
            // Loads the XAML first, so its bindings resolve against the view model set below.
            InitializeComponent();
            TitleBarDTO VMTitleBar = new()
            {
                HasBackButton = true,
                HasCloseButton = true,
                PageTranslation = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>()
                .GetTranslation("INeedMoneyTCCStep2", "INeedMoneyTCCStep2_Label_Title")
            };
            // Passes Navigation and this page so VMStep2 can drive navigation itself.
            BindingContext = new VMStep2(Navigation, this, account, requestedAmount, duration, simTCC, VMTitleBar);
        }
        #endregion
    }
