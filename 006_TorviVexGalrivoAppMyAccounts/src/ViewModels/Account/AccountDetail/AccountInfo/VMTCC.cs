/*
 * Builds display-ready text for a credit account's detail card from a translation dictionary, a
 * contract and a depreciable account, all inside the constructor. The properties are plain
 * auto-properties set once there, with no change notification. The constructor takes one of three
 * paths. An account that failed to load gets only a title and a block text. A loaded account gets
 * a title, subtitle, situation date and the last installment's amount. When the credit amount is
 * also positive, it further fills split amounts, repayment counts and star widths for a two-part
 * progress bar. Amounts are formatted with French culture, whose decimal separator is a comma, and
 * the split logic depends on that.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// VMTCC
    /// </summary>
    public class VMTCC : VMAccountInfoBase
    {
        /// <summary>
        /// Held only so the info popup can be opened on this navigation stack.
        /// </summary>
        INavigation mNavigation;

        /// <summary>
        /// VM TCC constructor
        /// </summary>
        /// <param name="navigation">Navigation</param>
        /// <param name="translations">Translations</param>
        /// <param name="contract">Contract</param>
        /// <param name="account">account</param>
        public VMTCC(
            INavigation navigation,
            Dictionary<string, string> translations,
            Contract contract,
            DepriciableAccount account) : base(translations, contract.CurrencySymbol)
        {
            // The detail block needs a strictly positive credit amount. For a loaded account with
            // zero or less, ServiceUnavailableLabel is filled instead.
            this.IsDetailsVisible = account.CreditAmount > 0;
            this.mNavigation = navigation;

            // When IsSuccess is false, only the two title texts are set and every other display
            // property stays null.
            this.IsUnavailable = !account.IsSuccess;
            if (this.IsUnavailable)
            {
                // Indexer lookups like this one throw KeyNotFoundException if the key is absent.
                TitleLabel = translations["AccountDetail_TCC_Label_Unavailable_Title"];
                TitleSubtitle = translations[Keys.AccountDetail_Label_Unavailable_Block_Text];
            }
            else
            {
                DateTime dateOfRefresh;
                // Today's date is written out and parsed back with the current culture, then
                // reformatted as day/month/year.
                if (DateTime.TryParse(DateTime.Today.Date.ToString(), out dateOfRefresh))
                {
                    this.Date = dateOfRefresh.ToString("dd/MM/yyyy");
                }
                else
                {
                    // If the round trip fails, the same text is tried as a tick count. If that
                    // also fails, Date stays null and the situation line gets an empty value in
                    // its place.
                    long mockDate;
                    if (long.TryParse(DateTime.Today.Date.ToString(), out mockDate))
                    {
                        dateOfRefresh = new DateTime(mockDate);
                        this.Date = dateOfRefresh.ToString("dd/MM/yyyy");
                    }
                }

                this.TitleLabel = string.Format(translations[Keys.AccountDetail_TCC_Label_Title_v2], account.OpeningDate.Value.Date.ToString("dd/MM/yyyy"));
                // Formats the amount as N2 in fr-FR and appends the symbol with no space. For
                // example, 1234.5 becomes "1 234,50" followed by the symbol, alongside the initial
                // duration.
                this.TitleSubtitle =
                    string.Format(
                        translations[Keys.AccountDetail_TCC_Label_Subtitle],
                        account.CreditAmount.ToString("N2", new CultureInfo("fr-FR")) + CurrencySymbol,
                        account.InitialDuration);
                this.TitleSituation = string.Format(translations[Keys.AccountDetail_TCC_Label_Situation], this.Date);

                this.InstallmentAmountLabel = translations[Keys.AccountDetail_TCC_Label_MonthlyAmount_v2];
                // The last installment in the list is taken as the monthly amount. With no
                // installment list, or an empty one, the chain yields null and the text is just
                // the currency symbol.
                this.InstallmentAmount = account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) + this.CurrencySymbol;
                var nextMonthInstallmentDate = account.Installments?.LastOrDefault()?.InstallmentDate.Date.ToString("dd/MM/yyyy");
                // Unlike the indexer, a Where/FirstOrDefault lookup on a missing key returns a
                // default pair whose Value is null.
                this.NextMonthInstallmentLabel = string.Format(translations.Where(t => t.Key == Keys.AccountDetail_TCC_Label_InstallmentMonth).FirstOrDefault().Value, nextMonthInstallmentDate);

                if (IsDetailsVisible)
                {
                    this.AmountTransferredLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_AmountTransferred)).FirstOrDefault().Value;
                    this.MonthlyAmountLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_MonthlyAmount)).FirstOrDefault().Value;
                    this.NextMonthlyLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_NextMonthly)).FirstOrDefault().Value;
                    this.RefundDetailHeader = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_RefundDetailHeader)).FirstOrDefault().Value;
                    this.MonthlyPaymentsRefundedLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_MonthlyPaymentsRefunded)).FirstOrDefault().Value;
                    this.MonthlyPaymentsRemainingLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_MonthlyPaymentsRemaining)).FirstOrDefault().Value;

                    // The fr-FR N2 text is split at its comma. For example, 1500 gives "1 500,00",
                    // so the whole part is "1 500," with the comma put back and the decimal part
                    // is "00".
                    var amountTransferredSplit = account.CreditAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
                    if (amountTransferredSplit != null)
                    {
                        this.AmountTransferredWhole = amountTransferredSplit[0] + ",";
                        this.AmountTransferredDecimal = amountTransferredSplit[1];
                    }

                    this.TransferDate = " " + account.OpeningDate.Value.Date.ToString("dd/MM/yyyy");
                    
                    // Same split for the last installment's amount. The result is null when there
                    // are no installments, and then both parts stay unset.
                    var monthlyAmountSplit = account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR"))?.Split(',');
                    if (monthlyAmountSplit != null) {
                        this.MonthlyAmountBorrowedWhole = monthlyAmountSplit[0] + ",";
                        this.MonthlyAmountBorrowedDecimal = monthlyAmountSplit[1];
                    }

                    // Uses the same last installment whose date also feeds
                    // NextMonthInstallmentLabel.
                    this.NextMonthlyPaymentDate = account.Installments?.LastOrDefault()?.InstallmentDate.Date.ToString("dd/MM/yyyy");

                    this.MonthlyPaymentsRefunded = account.RepaidInstallments.ToString();
                    this.MonthlyPaymentsRemaining = account.RemainingInstallments.ToString();

                    // The separator starts visible and is hidden below when either count is zero.
                    this.IsProgressBarSeperatorVisible = true;
                    // Total installments is the sum of repaid and remaining. Each branch below
                    // divides by it only when its own count is positive, so the total is never
                    // zero there.
                    decimal totalInstallment = account.RemainingInstallments + account.RepaidInstallments;
                    if (account.RepaidInstallments > 0)
                    {
                        // Each side's star width is the ceiling of its share of seven. For
                        // example, 3 repaid out of 12 gives 1.75, rounded up to 2; the 9 remaining
                        // give 5.25, rounded up to 6. The sum can therefore exceed seven.
                        int refundedWidth = (int)Math.Ceiling(((decimal)account.RepaidInstallments / totalInstallment) * (decimal)7);
                        MonthlyPaymentsRefundedWidth = new Microsoft.Maui.GridLength(refundedWidth, GridUnitType.Star);
                    }
                    else
                    {
                        IsProgressBarSeperatorVisible = false;
                        // A zero count collapses this side to an absolute width of 0, leaving the
                        // other side the whole bar.
                        MonthlyPaymentsRefundedWidth = new Microsoft.Maui.GridLength(0, GridUnitType.Absolute);
                    }

                    if (account.RemainingInstallments > 0)
                    {
                        // Same ceiling-of-seven rule applied to the remaining installments.
                        int remainingWidth = (int)Math.Ceiling(((decimal)account.RemainingInstallments / totalInstallment) * (decimal)7);
                        MonthlyPaymentsRemainingWidth = new Microsoft.Maui.GridLength(remainingWidth, GridUnitType.Star);
                    }
                    else
                    {
                        IsProgressBarSeperatorVisible = false;
                        MonthlyPaymentsRemainingWidth = new Microsoft.Maui.GridLength(0, GridUnitType.Absolute);
                    }
                }
                else
                {
                    this.ServiceUnavailableLabel = translations.Where(t => t.Key == string.Format(Keys.AccountDetail_TCC_Label_ServiceUnavailable)).FirstOrDefault().Value;
                }
            
            }
        }

        /// <summary>
        /// Reads the popup title and text from Translations on each call. It resolves INativePages
        /// from the running app's service provider at call time, then awaits the popup on the
        /// stored navigation.
        /// </summary>
        public async override Task ExecuteShowInfoPopUpAsync()
        {
              var title = Translations.Where(t => t.Key == Keys.AccountDetail_TCC_InfoPopup_Title).FirstOrDefault().Value;
              var content = Translations.Where(t => t.Key == Keys.AccountDetail_TCC_InfoPopup_Text).FirstOrDefault().Value;
              await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ContractInfoPopup(mNavigation, title, content);
        }

        /// <summary>
        /// Is Details Visible
        /// </summary>
        public bool IsDetailsVisible { get; set; }

        /// <summary>
        /// Service Unavailable Label
        /// </summary>
        public string ServiceUnavailableLabel { get; set; }

        /// <summary>
        /// Title label
        /// </summary>
        public string TitleLabel { get; set; }

        /// <summary>
        /// Title subtitle
        /// </summary>
        public string TitleSubtitle { get; set; }

        /// <summary>
        /// Title situation
        /// </summary>
        public string TitleSituation{ get; set; }

        /// <summary>
        /// Label for the transferred credit amount, shown only in the detail block.
        /// </summary>
        public string AmountTransferredLabel { get; set; }
        /// <summary>
        /// Opening date as dd/MM/yyyy, prefixed with a space.
        /// </summary>
        public string TransferDate { get; set; }

        /// <summary>
        /// Monthly amount label
        /// </summary>
        public string MonthlyAmountLabel { get; set; }

        /// <summary>
        /// Next monthly label
        /// </summary>
        public string NextMonthlyLabel { get; set; }

        public string RefundDetailHeader { get; set; }
        public string MonthlyPaymentsRefundedLabel { get; set; }
        public string MonthlyPaymentsRemainingLabel { get; set; }

        /// <summary>
        /// The whole part keeps its trailing comma, and the decimal part holds the two digits after
        /// it.
        /// </summary>
        public string AmountTransferredWhole { get; set; }
        public string AmountTransferredDecimal { get; set; }
        public string MonthlyAmountBorrowedWhole { get; set; }
        public string MonthlyAmountBorrowedDecimal{ get; set; }
        public string NextMonthlyPaymentDate { get; set; }

        /// <summary>
        /// Monthly payments refunded value
        /// </summary>
        public string MonthlyPaymentsRefunded { get; set; }

        /// <summary>
        /// Monthly payments remaining value
        /// </summary>
        public string MonthlyPaymentsRemaining { get; set; }

        /// <summary>
        /// Installment amount label
        /// </summary>
        public string InstallmentAmountLabel { get; set; }

        /// <summary>
        /// Installment amount
        /// </summary>
        public string InstallmentAmount { get; set; }

        /// <summary>
        /// date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Next month installment label
        /// </summary>
        public string NextMonthInstallmentLabel { get; set; }

        /// <summary>
        /// True when the account's IsSuccess was false.
        /// </summary>
        public bool IsUnavailable { get; set; }


        /// <summary>
        /// Star width from the ceiling-of-seven share of repaid installments, or absolute 0 when
        /// none are repaid.
        /// </summary>
        public GridLength MonthlyPaymentsRefundedWidth { get; set; }

        public GridLength MonthlyPaymentsRemainingWidth { get; set; }

        /// <summary>
        /// Ends true only when both counts are positive.
        /// </summary>
        public bool IsProgressBarSeperatorVisible { get; set; }

        
    }
}
