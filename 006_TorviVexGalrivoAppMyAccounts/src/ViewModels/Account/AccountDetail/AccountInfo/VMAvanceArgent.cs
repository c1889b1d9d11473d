/*
 * Builds one cash-advance block's view model from a DepriciableAccount. A failed load returns
 * early with only an unavailable title and text. Otherwise labels are filled through Format,
 * amounts use fr-FR rules, and the bar widths follow the instalment counts. A closed account also
 * gets a two-part status text styled from the app's colour resources. The info popup uses fixed AA
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// Account-detail block of one cash advance (AA), read like the TCC block: title, amount and
    /// duration, the instalments paid and remaining (the view draws one segment per instalment),
    /// the next instalment, and the closed status once the closing date is reached.
    /// </summary>
    public class VMAvanceArgent : VMAccountInfoBase
    {
        /// <summary>
        /// Kept only so the info popup can be shown on this navigation stack.
        /// </summary>
        INavigation mNavigation;

        public VMAvanceArgent(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, DepriciableAccount account) : base(translations, currencySymbol)
        {
            mNavigation = navigation;
            DepriciableAccount = account;
            // A failed load leaves every later property at its default, including IsNotCancelled
            // as false and the counts at zero, because of the early return.
            IsUnavailable = !account.IsSuccess;
            ShowUnavailableMessage = IsUnavailable;
            if (IsUnavailable)
            {
                // The title uses an AA-specific key, while the text uses the shared key from Keys.
                Title = translations.GetValueOrDefault("AccountDetail_AA_Label_Unavailable_Title");
                TitleSubtitle = translations.GetValueOrDefault(Keys.AccountDetail_Label_Unavailable_Block_Text);
                return;
            }

            // One fr-FR culture is used for every amount in this block.
            var culture = new CultureInfo("fr-FR");
            // A null OpeningDate passes a null value, which string.Format renders as empty.
            Title = Format("AccountDetail_AA_Label_Title", account.OpeningDate?.Date.ToString("dd/MM/yyyy"));
            // For example, an amount of 3000 and a duration of 24 fill {0} with "3 000,00" plus
            // the symbol and {1} with 24.
            TitleSubtitle = Format("AccountDetail_AA_Label_Subtitle", account.CreditAmount.ToString("N2", culture) + CurrencySymbol, account.InitialDuration);
            // The situation date is always today's date.
            TitleSituation = Format("AccountDetail_AA_Label_Situation", DateTime.Today.ToString("dd/MM/yyyy"));

            // The counts feed the bar widths, and their string copies feed the labels.
            InstallmentsPaid = account.RepaidInstallments;
            InstallmentsRemaining = account.RemainingInstallments;
            MonthlyPaymentsRefunded = account.RepaidInstallments.ToString();
            MonthlyPaymentsRemaining = account.RemainingInstallments.ToString();
            MonthlyPaymentsRefundedLabel = translations.GetValueOrDefault("AccountDetail_AA_Label_MonthlyPaymentsRefunded");
            MonthlyPaymentsRemainingLabel = translations.GetValueOrDefault("AccountDetail_AA_Label_MonthlyPaymentsRemaining");
            // Each bar's share of the width follows its count of instalments; the gap between them
            // shows only when both have some.
            InstallmentsPaidWidth = new GridLength(InstallmentsPaid, InstallmentsPaid > 0 ? GridUnitType.Star : GridUnitType.Absolute);
            // A zero count gives an absolute width of 0, so that bar disappears. For example, 4
            // paid and 8 remaining share the width 1:2 with a 4-unit gap.
            InstallmentsRemainingWidth = new GridLength(InstallmentsRemaining, InstallmentsRemaining > 0 ? GridUnitType.Star : GridUnitType.Absolute);
            GridSpacing = new GridLength(InstallmentsPaid > 0 && InstallmentsRemaining > 0 ? 4 : 0, GridUnitType.Absolute);

            // As in the TCC block, the last instalment listed is the current monthly payment.
            InstallmentAmountLabel = translations.GetValueOrDefault("AccountDetail_AA_Label_MonthlyAmount");
            // With no instalments, the null amount concatenates to the currency symbol alone.
            InstallmentAmount = account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", culture) + CurrencySymbol;
            // Uses the same last instalment as the amount, so a missing list leaves an empty date
            // in the label.
            NextMonthInstallmentLabel = Format("AccountDetail_AA_Label_InstallmentMonth", account.Installments?.LastOrDefault()?.InstallmentDate.Date.ToString("dd/MM/yyyy"));

            // Closed from its closing date onward, today included; a null date is not closed.
            IsNotCancelled = !(account.ClosingDate <= DateTime.Today);
            // Only a closed account builds the status text. Otherwise StatusInformationSpan stays
            // null and IsStatusInfoVisible false.
            if (!IsNotCancelled)
            {
                IsStatusInfoVisible = true;
                // The resource lookups below need "azure" and "slateGrey" to exist as Colors;
                // otherwise the constructor throws.
                var spans = new FormattedString();
                spans.Spans.Add(new Span
                {
                    Text = translations.GetValueOrDefault("AccountDetail_AA_Label_StatusInfo"),
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
                    FontSize = 13,
                    FontFamily = "Arial",
                    FontAttributes = FontAttributes.Bold
                });
                // The second span has no Bold attribute, so only the first part of the status text
                // is emphasized.
                spans.Spans.Add(new Span
                {
                    Text = translations.GetValueOrDefault("AccountDetail_AA_Label_StatusInfo2"),
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"],
                    FontSize = 13,
                    FontFamily = "Arial"
                });
                // Set once here, with nothing that rebuilds the text after construction.
                StatusInformationSpan = spans;
            }
        }

        /// <summary>
        /// The translation with the values put in, or null when the table lacks the label.
        /// </summary>
        private string Format(string key, params object[] values)
        {
            // A label referencing {n} beyond the values given throws FormatException, while extra
            // values are ignored; for example, "Opened {0}" with one value works.
            return Translations.TryGetValue(key, out var text) ? string.Format(text, values) : null;
        }

        public async override Task ExecuteShowInfoPopUpAsync()
        {
            // Unlike VMAvailability, the popup keys are fixed to AA whatever the account.
            await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ContractInfoPopup(mNavigation,
                Translations.GetValueOrDefault("AccountDetail_AA_InfoPopup_Title"), Translations.GetValueOrDefault("AccountDetail_AA_InfoPopup_Text"));
        }

        public DepriciableAccount DepriciableAccount { get; set; }
        public int InstallmentsPaid { get; set; }
        public int InstallmentsRemaining { get; set; }
        public bool IsUnavailable { get; set; }
        public bool ShowUnavailableMessage { get; set; }
        public bool IsNotCancelled { get; set; }
        public bool IsStatusInfoVisible { get; set; }
        public FormattedString StatusInformationSpan { get; set; }
        public string Title { get; set; }
        public string TitleSubtitle { get; set; }
        public string TitleSituation { get; set; }
        public string MonthlyPaymentsRefunded { get; set; }
        public string MonthlyPaymentsRemaining { get; set; }
        public string MonthlyPaymentsRefundedLabel { get; set; }
        public string MonthlyPaymentsRemainingLabel { get; set; }
        public GridLength InstallmentsPaidWidth { get; set; }
        public GridLength InstallmentsRemainingWidth { get; set; }
        public GridLength GridSpacing { get; set; }
        public string InstallmentAmountLabel { get; set; }
        public string InstallmentAmount { get; set; }
        public string NextMonthInstallmentLabel { get; set; }
    }
}
