/*
 * Builds the display state of a revolving account's detail block once, in the constructor, from
 * the account, its contract and a banner button, and exposes it as properties for binding. The
 * banner and the transfer command are set before the unavailability check. They therefore exist
 * even when the early return leaves the amounts, date, chart and button flag at their defaults.
 * Money amounts go through VMOutstanding.Split into whole and decimal texts, and a missing account
 * or amount is read as 0. The transfer command reads the account's offer only when tapped and
 * pushes the matching transfer-of-available page on the same navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.TransferOfAvailable;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using OxyPlot;
using OxyPlot.Series;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// Account-detail block of a revolving account with card payments (RCP), read like the RCD
    /// block: amount owed and available (bars' legend and pie chart), the monthly instalment, the
    /// transfer and card-payment availabilities, the transfer-of-available button and the banner.
    /// </summary>
    public class VMRCPRevolving : VMRevolving
    {
        /// <summary>
        /// Kept for the transfer command, which reads the offer and the rate scale code from it at
        /// tap time, not at construction.
        /// </summary>
        private readonly RevolvingAccount mRevolvingAccount;
        private readonly INavigation mRCPNavigation;

        public VMRCPRevolving(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, RevolvingAccount account, Contract contract,
            BannerButton bannerButton, bool hasCards)
            : base(navigation, translations, currencySymbol, account, contract)
        {
            mRCPNavigation = navigation;
            mRevolvingAccount = account;
            RCPTranslations = translations;
            // IsUnavailable comes from the base class, whose constructor runs first; the message
            // flag simply mirrors it.
            ShowUnavailableMessage = IsUnavailable;
            // HasBannerButton follows from this result, so a null from ToVMBannerButton hides the
            // banner.
            VMBannerButton = VMAvailability.ToVMBannerButton(translations, bannerButton, contract, account);
            HasBannerButton = VMBannerButton != null;
            TransferAvailableCommand = new Command(async () => await ExecuteTransferAvailable());
            if (IsUnavailable) return;

            var culture = new CultureInfo("fr-FR");
            (TotalRepaidAmountWhole, TotalRepaidAmountDecimal) = VMOutstanding.Split(account?.RevolvingOutstanding?.Amount ?? 0);
            (TotalAvailableAmountWhole, TotalAvailableAmountDecimal) = VMOutstanding.Split(account?.AvailableRevolvingAmount ?? 0);
            (AvailableTransferAmountWhole, AvailableTransferAmountDecimal) = VMOutstanding.Split(account?.VirementPlusAvailability?.Amount ?? 0);
            (AvailablePaymentCreditAmountWhole, AvailablePaymentCreditAmountDecimal) = VMOutstanding.Split(account?.CreditInStorePaymentAvailability?.Amount ?? 0);
            // If the label is missing, the fallback template "{0}" leaves just today's date as
            // day/month/year; otherwise the label's own {0} receives the date.
            DateAsAt = string.Format(translations.GetValueOrDefault("AccountDetail_RCP_Label_AsAt") ?? "{0}", DateTime.Today.ToString("dd/MM/yyyy"));
            // Plain concatenation: a missing label leaves nothing before the space, and a missing
            // start date leaves nothing after it.
            CurrentMonthlyPaymentInfo = translations.GetValueOrDefault("AccountDetail_RCP_Revolving_Label_CurrentMonthlyPaymentInfo") + " " + account?.RevolvingOutstanding?.StartDate?.ToString("dd/MM/yyyy");
            // Moving money between the card reserve and the transfer reserve needs an offer and a
            // card on the account.
            IsTransferAvailableButtonVisible = hasCards && account?.TransfertDisponibleOffer != null;
            // The chart is drawn from the same owed and available amounts as the legend, each
            // defaulting to 0.
            PieChartModel = VMOutstanding.CreatePieChart(account?.RevolvingOutstanding?.Amount ?? 0, account?.AvailableRevolvingAmount ?? 0);
        }

        /// <summary>
        /// Opens the transfer-of-available page the offer allows: both directions, increment only
        /// or decrement only, as the transfer plus step 1 does.
        /// </summary>
        private async Task ExecuteTransferAvailable()
        {
            // With no offer the tap does nothing; the button is hidden then anyway, since its
            // visibility needs the offer.
            var offer = mRevolvingAccount?.TransfertDisponibleOffer;
            if (offer == null) return;
            // The offer's maximum amounts pick the page: both present gives Step1DoubleChoice,
            // only PcmToViPlusMaximumPossibleAmount gives Step1Increment, only
            // ViPlusToPcmMaximumPossibleAmount gives Step1Decrement, and neither opens nothing.
            if (offer.PcmToViPlusMaximumPossibleAmount != null && offer.ViPlusToPcmMaximumPossibleAmount != null)
            {
                await mRCPNavigation.PushAsync(new Step1DoubleChoice(mRevolvingAccount, false));
            }
            else if (offer.PcmToViPlusMaximumPossibleAmount != null)
            {
                await mRCPNavigation.PushAsync(new Step1Increment(mRevolvingAccount, false, mRevolvingAccount.RateScaleCode));
            }
            else if (offer.ViPlusToPcmMaximumPossibleAmount != null)
            {
                await mRCPNavigation.PushAsync(new Step1Decrement(mRevolvingAccount, false, mRevolvingAccount.RateScaleCode));
            }
        }

        /// <summary>
        /// Resolves the native-pages service from the running app's MAUI container and shows the
        /// contract info popup. The RCP title and text come from the base Translations, not
        /// RCPTranslations, and a missing key is passed as null.
        /// </summary>
        public async override Task ExecuteShowInfoPopUpAsync()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<Views.INativePages>().ContractInfoPopup(mRCPNavigation,
                Translations.GetValueOrDefault("AccountDetail_RCP_InfoPopup_Title"), Translations.GetValueOrDefault("AccountDetail_RCP_InfoPopup_Text"));
        }

        public Dictionary<string, string> RCPTranslations { get; set; }
        /// <summary>
        /// Looked up on every read rather than stored.
        /// </summary>
        public string Title => Translations.GetValueOrDefault("AccountDetail_RCP_Revolving_Label_Title");
        public string DateAsAt { get; set; }
        public PlotModel PieChartModel { get; set; }
        /// <summary>
        /// These amount and text properties are set only in the constructor, so their values are
        /// final before the view binds.
        /// </summary>
        public string TotalRepaidAmountWhole { get; set; }
        public string TotalRepaidAmountDecimal { get; set; }
        public string TotalAvailableAmountWhole { get; set; }
        public string TotalAvailableAmountDecimal { get; set; }
        public string AvailableTransferAmountWhole { get; set; }
        public string AvailableTransferAmountDecimal { get; set; }
        public string AvailablePaymentCreditAmountWhole { get; set; }
        public string AvailablePaymentCreditAmountDecimal { get; set; }
        public string CurrentMonthlyPaymentInfo { get; set; }
        public bool IsTransferAvailableButtonVisible { get; set; }
        public ICommand TransferAvailableCommand { get; set; }
        public bool ShowUnavailableMessage { get; set; }
        public bool HasBannerButton { get; set; }
        public VMBannerButton VMBannerButton { get; set; }
    }
}
