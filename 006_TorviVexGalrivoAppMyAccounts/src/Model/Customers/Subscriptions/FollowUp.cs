/*
 * Plain data for a tracked file: its number, file type, card type and status codes, the amount,
 * monthly installment and duration in months, plus a currency symbol for display.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Profile;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers.Subscriptions
{
    public class FollowUp
    {
        public string CurrencySymbol { get; set; }
        public long FileNumber { get; set; }
        public double Amount { get; set; }
        public double MonthlyInstallmentAmount { get; set; }
        public int DurationInMonth { get; set; }
        public string FileTypeCode { get; set; }
        public string BankCardTypeCode { get; set; }
        public string StatusCode { get; set; }
    }
}
