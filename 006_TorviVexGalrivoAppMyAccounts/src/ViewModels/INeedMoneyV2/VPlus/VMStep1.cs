/*
 * Backs the monthly-payment page of the VPlus transfer flow. The constructor keeps the account,
 * offer type, offer, requested amount and the simulation from Step0, and sets IsOngoing from the
 * account's monthly installment. Each appearance reloads the translations, rebuilds the amount
 * message and creates the slider only if it does not exist yet. Continue sends Step2 the requested
 * amount together with the slider value, which here is a monthly payment.
 */
using TorviVex.Galrivo.App.MyAccounts.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.INeedMoneyV2.VPlus
{
    /// <summary>
    /// Monthly-payment step of the transfer (VPlus) flow: a slider between the simulation's
    /// minimum and maximum monthly payments, starting at the proposed one; continuing opens Step2
    /// with the payment chosen. A disclaimer shows when a monthly payment is already ongoing.
    /// </summary>
    public class VMStep1 : PageViewModel
    {
        private RevolvingAccount mRevolvingAccount;
        private string mOfferType;
        private AccountOffer mAccountOffer;
        /// <summary>
        /// Transfer amount chosen on Step0. It is shown in AmountMessage and forwarded to Step2
        /// unchanged.
        /// </summary>
        private double mAmountRequested;
        /// <summary>
        /// Simulation returned by Step0's call. Only its minimum, maximum and proposed monthly
        /// installments are read here.
        /// </summary>
        private SimulationVirementPlus mSimulation;
        private Dictionary<string, string> mTranslations;
        private FormattedString mAmountMessage;
        private VMSliderWithBubble mVMSliderWithBubble;

        public VMStep1(INavigation navigation, Page page, RevolvingAccount account, string offerType, AccountOffer accountOffer, double amountRequested, SimulationVirementPlus simulationVplus, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mRevolvingAccount = account;
            mOfferType = offerType;
            mAccountOffer = accountOffer;
            mAmountRequested = amountRequested;
            mSimulation = simulationVplus;
            // As in Step3: a missing installment and a zero amount both mean no ongoing payment.
            IsOngoing = account.MonthlyInstallment != null && account.MonthlyInstallment.Amount != 0;
            ContinueCommand = new Command(async () =>
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendEventTag(ATInternetTags.INEEDMONEY_VPLUSSTEP1_CONTINUE_TAG, GestureAction.Navigate, "continuer");
                // The slider value is the chosen monthly payment, read at tap time and passed
                // after the requested amount.
                await Navigation.PushAsync(new Views.INeedMoneyV2.VPlus.Step2(mRevolvingAccount, mOfferType, mAccountOffer, mAmountRequested, VMSliderWithBubble.AmountDesiredValue));
            });
            Analytics.TrackEvent(GetType().FullName);
            SetPageTagging(ATInternetTags.INEEDMONEY_VPLUSSTEP1_TAG);
            page.Appearing += async (object sender, EventArgs e) => await OnAppearingAsync();
        }

        private async Task OnAppearingAsync()
        {
            await ShowLoaderAsync();
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("INeedMoneyVPlusStep1");
            // For example, a requested 1500 gives 1 500,00 € in fr-FR N2 form, which fills the
            // translation's {0}. The key must be present, or the indexer throws
            // KeyNotFoundException.
            AmountMessage = string.Format(Translations["INeedMoneyVPlusStep1_Label_AmountV2"], mAmountRequested.ToString("N2", new CultureInfo("fr-FR")) + " " + mRevolvingAccount.CurrencySymbol).ToFormattedString();
            // Built once: coming back to the page keeps the payment chosen.
            VMSliderWithBubble ??= new VMSliderWithBubble(mSimulation.MinimumPossibleMonthlyInstallment, mSimulation.MaximumPossibleMonthlyInstallment, mSimulation.ProposedMonthlyInstallment, "amount", mRevolvingAccount.CurrencySymbol);
            // The loader is hidden after the slider exists, so the page is shown with it built.
            await HideLoaderAsync();
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public FormattedString AmountMessage
        {
            get => mAmountMessage;
            set => SetProperty(ref mAmountMessage, value);
        }

        public VMSliderWithBubble VMSliderWithBubble
        {
            get => mVMSliderWithBubble;
            set => SetProperty(ref mVMSliderWithBubble, value);
        }

        /// <summary>
        /// Set only in the constructor, as an auto-property that raises no change notification.
        /// </summary>
        public bool IsOngoing { get; set; }

        public ICommand ContinueCommand { get; set; }
    }
}
