/*
 * Second screen of the TCC flow, where the user chooses a repayment duration in months for the
 * amount fixed on the first screen. It receives the account, the requested amount, the step-1
 * simulation and an already loaded translation dictionary. It builds the month slider from the
 * simulation's minimum and maximum durations. On Continue it tags the action and pushes the Step2
 * view with the chosen duration, without making any service call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.INeedMoney.General;
using TorviVex.Galrivo.App.MyAccounts.Web.Accounts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoney.TCC
{
    public class VMStep1 : PageViewModel
    {
        IRevolvingAccountService mRevolvingAccountService;
        RevolvingAccount mRevolvingAccount;
        string mOfferType;
        double mAmountRequested;
        AccountOffer mAccountOffer;
        SimulationTransfertComptantCredit mSimTCC;

        Dictionary<string, string> mTranslations;
        public Dictionary<string, string> Translations
        {
            get
            {
                return mTranslations;
            }
            set
            {
                SetProperty(ref mTranslations, value);
            }
        }

        string mAmountMessage;
        public string AmountMessage
        {
            get
            {
                return mAmountMessage;
            }
            set
            {
                SetProperty(ref mAmountMessage, value);
            }
        }

        VMSliderWithBubble mVMSliderWithBubble;
        public VMSliderWithBubble VMSliderWithBubble
        {
            get
            {
                return mVMSliderWithBubble;
            }
            set
            {
                SetProperty(ref mVMSliderWithBubble, value);
            }
        }

        ICommand mContinueCommand;
        public ICommand ContinueCommand
        {
            get
            {
                return mContinueCommand;
            }
            set
            {
                SetProperty(ref mContinueCommand, value);
            }
        }


        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, double amountRequested, SimulationTransfertComptantCredit simTCC, Dictionary<string, string> translations, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo) 
        {
                IsBusy = true;
                // Translations come from the caller rather than being loaded on appearance,
                // because the constructor indexes the Label_Amount and Label_Month keys
                // immediately. A dictionary missing either key makes construction throw.
                Translations = translations;
                mSimTCC = simTCC;
                mOfferType = "tcc";
                mAccountOffer = account.TransfertComptantCreditOffer;
                mAmountRequested = amountRequested;

                mRevolvingAccountService = App.CurrentApp.Handler.MauiContext.Services.GetService<IRevolvingAccountService>();
                mRevolvingAccount = account;
                // The amount uses plain ToString with the current culture and no fixed decimals.
                // For example, 1200 becomes "1200" followed by a space and the currency symbol,
                // unlike the fr-FR N2 formatting on the previous screen.
                AmountMessage = string.Format(Translations["INeedMoneyTCCStep1_Label_Amount"], mAmountRequested.ToString() + " " + mRevolvingAccount.CurrencySymbol);

                // The slider runs from the simulation's minimum to its maximum duration for the
                // requested amount and starts at the minimum. Its unit label is the translated
                // month word.
                VMSliderWithBubble = new VMSliderWithBubble(mSimTCC.MinimumPossibleDurationInMonthForRequestedAmount, mSimTCC.MaximumPossibleDurationInMonthForRequestedAmount, mSimTCC.MinimumPossibleDurationInMonthForRequestedAmount, "date", Translations["INeedMoneyTCCStep1_Label_Month"]);
                SetCommands();
                SetTags();
        }

        void SetTags()
        {
            SetPageTagging(ATInternetTags.INEEDMONEY_TCCSTEP1_TAG);
        }

        void SetCommands()

        {
            ContinueCommand = new Command(async () =>
            {
                await ExecuteContinueAsync();
            });

        }

        async Task ExecuteContinueAsync()
        {
            App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_TCCSTEP1_CONTINUE_TAG, GestureAction.Navigate, "continuer");

            // The slider value is cast to int, which truncates toward zero, so 12.7 becomes 12
            // months. The same step-1 simulation is passed on so step 2 can show its duration
            // range.
            await Navigation.PushAsync(new Views.INeedMoney.TCC.Step2(mRevolvingAccount, mAmountRequested, (int)VMSliderWithBubble.AmountDesiredValue, mSimTCC));
        }
    }
}
