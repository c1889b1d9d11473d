/*
 * View model for the second TCC step, where the user picks a repayment duration in months for the
 * amount chosen in step zero. It receives the amount, the server simulation and the already-loaded
 * step-one translations, and builds everything in its constructor. It has no Appearing handler and
 * makes no network call. Continue sends a tracking tag and pushes Step2 with the amount, the
 * chosen duration and the same simulation.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoneyV2.TCC;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.TCC
{

    public class VMStep1 : PageViewModel
    {

        RevolvingAccount _revolvingAccount;
        double _amountRequested;
        Dictionary<string, string> _translations;
        SimulationTransfertComptantCredit _simTCC;
        VMSliderWithBubble _vmSliderWithBubble;
        FormattedString _amountMessage;

        ICommand mContinueCommand;

        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, SimulationTransfertComptantCredit simTCC,
                        Dictionary<string, string> translations, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            IsBusy = true;
            // Translations must be set before the lines below, which index it. A missing key makes
            // the dictionary indexer throw KeyNotFoundException during construction.
            Translations = translations;
            _simTCC = simTCC;

            _amountRequested = amountRequested;
            _revolvingAccount = account;
            
            // For example, an amount of 1500 becomes "1 500,00" followed by the currency symbol,
            // inserted into the translated amount label.
            AmountMessage = string.Format(Translations["INeedMoneyTCCStep1_Label_AmountV2"], _amountRequested.ToString("N2", new CultureInfo("fr-FR")) + " " + _revolvingAccount.CurrencySymbol).ToFormattedString();

            // The duration slider spans the simulation's minimum to maximum months for the
            // requested amount and starts at the minimum. Its unit label comes from the translated
            // "Month" text.
            VMSliderWithBubble = new VMSliderWithBubble(_simTCC.MinimumPossibleDurationInMonthForRequestedAmount,
                                            _simTCC.MaximumPossibleDurationInMonthForRequestedAmount,
                                            _simTCC.MinimumPossibleDurationInMonthForRequestedAmount,
                                            "date",
                                            Translations["INeedMoneyTCCStep1_Label_Month"]);

            SetCommands();
            SetTags();
        }

        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP1_TAG);
        }

		void SetCommands()
		{
			ContinueCommand = new Command(async () =>{
                await ExecuteContinueAsync();
            });
		}

        private async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP1_CONTINUE_TAG, GestureAction.Navigate, "continuer");
            
            // The slider value is cast to int, which truncates toward zero, so a value of 12.7 is
            // passed as 12 months.
            await Navigation.PushAsync(new Step2(_revolvingAccount, _amountRequested, (int)VMSliderWithBubble.AmountDesiredValue, _simTCC));
        }

        public Dictionary<string, string> Translations{
            get => _translations;
            set => SetProperty(ref _translations, value);
        }

        public FormattedString AmountMessage {
            get => _amountMessage;
            set => SetProperty(ref _amountMessage, value);
        }

        public VMSliderWithBubble VMSliderWithBubble {
            get => _vmSliderWithBubble;
            set => SetProperty(ref _vmSliderWithBubble, value);
        }

		public ICommand ContinueCommand{
            get => mContinueCommand;
            set => SetProperty(ref mContinueCommand, value);
        }
    }
}
