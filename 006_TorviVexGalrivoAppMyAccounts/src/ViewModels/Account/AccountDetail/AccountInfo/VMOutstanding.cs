using System;
using System.Collections.Generic;
using System.Globalization;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.CashAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Banners;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using OxyPlot;
using OxyPlot.Series;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// Account-detail block of the deferred card payments (cash outstanding): the amount of card
    /// payments to be debited against the amount still available, as split amounts and a pie
    /// chart, the debit date, and the debit-mode banner.
    /// </summary>
    public class VMOutstanding : VMAccountInfoBase
    {
        private readonly INavigation mNavigation;

        public VMOutstanding(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, CashAccount cashAccount,
            AccountOffer transferCCOffer, Contract contract, RevolvingAccount revolvingAccount, BannerButton debitModeBanner)
            : base(translations, currencySymbol)
        {
            mNavigation = navigation;
            IsUnavailable = !cashAccount.IsSuccess;
            ShowUnavailableMessage = IsUnavailable;
            Title = translations.GetValueOrDefault("AccountDetail_CashOutstanding_Label_Title");
            VMBannerButton = VMAvailability.ToVMBannerButton(translations, debitModeBanner, contract, revolvingAccount);
            if (VMBannerButton != null)
            {
                VMBannerButton.AccountOffer = transferCCOffer;
            }
            IsSimulationTCCButtonVisible = VMBannerButton != null;
            if (IsUnavailable) return;

            var paid = cashAccount.CashPaymentOutstanding?.Amount ?? 0;
            var available = cashAccount.CashPaymentAvailability?.Amount ?? 0;
            (TotalPaidBalanceWhole, TotalPaidBalanceDecimal) = Split(paid);
            (TotalAmountAvailableWhole, TotalAmountAvailableDecimal) = Split(available);
            var situationDate = cashAccount.CashPaymentOutstanding?.SituationDate ?? DateTime.Today;
            Subtitle = string.Format(translations.GetValueOrDefault("AccountDetail_CashOutstanding_Label_Subtitle") ?? "{0}", situationDate.ToString("dd/MM/yyyy"));
            // The debit date shows only when the payments have one.
            TotalPaymentsDate = cashAccount.CashPaymentDebitDate == default ? null : cashAccount.CashPaymentDebitDate.ToString("dd/MM/yyyy");
            PieChartModel = CreatePieChart(paid, available);
        }

        /// <summary>
        /// An amount formatted in fr-FR "N2" as the whole part with its comma and the two decimals:
        /// 1234.5 gives ("1 234,", "50").
        /// </summary>
        internal static (string Whole, string Decimal) Split(double amount)
        {
            var parts = amount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
            return (parts[0] + ",", parts[1]);
        }

        /// <summary>
        /// Two-slice pie, the used slice exploded and dark, the available slice light, both
        /// without labels. As in the RCD block, a slice smaller than 12% of the whole is drawn at 12%
        /// so it stays visible, and with both amounts zero an 88/12 split is drawn.
        /// </summary>
        internal static PlotModel CreatePieChart(double used, double available)
        {
            used = Math.Abs(used);
            available = Math.Abs(available);
            if (used == 0 && available == 0)
            {
                available = 88;
                used = 12;
            }
            else if (used != 0 && available != 0 && (int)(Math.Abs(used - available) / (used + available) * 100) > 88)
            {
                (used, available) = used > available ? (88d, 12d) : (12d, 88d);
            }
            var series = new PieSeries
            {
                StrokeThickness = 0,
                AngleSpan = 360,
                StartAngle = 270,
                OutsideLabelFormat = "",
                TickHorizontalLength = 0.0,
                TickRadialLength = 0.0,
                ExplodedDistance = 0.06
            };
            series.Slices.Add(new PieSlice("", used) { IsExploded = true, Fill = OxyColor.Parse("#652777") });
            series.Slices.Add(new PieSlice("", available) { IsExploded = false, Fill = OxyColor.Parse("#ba9ec2") });
            var plotModel = new PlotModel();
            plotModel.Series.Add(series);
            return plotModel;
        }

        public async override Task ExecuteShowInfoPopUpAsync()
        {
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ContractInfoPopup(mNavigation,
                Translations.GetValueOrDefault("AccountDetail_CashOutstanding_InfoPopup_Title"), Translations.GetValueOrDefault("AccountDetail_CashOutstanding_InfoPopup_Text"));
        }

        public bool IsUnavailable { get; set; }
        public bool ShowUnavailableMessage { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public PlotModel PieChartModel { get; set; }
        public string TotalPaidBalanceWhole { get; set; }
        public string TotalPaidBalanceDecimal { get; set; }
        public string TotalAmountAvailableWhole { get; set; }
        public string TotalAmountAvailableDecimal { get; set; }
        public string TotalPaymentsDate { get; set; }
        public bool IsSimulationTCCButtonVisible { get; set; }
        public VMBannerButton VMBannerButton { get; set; }
    }
}
