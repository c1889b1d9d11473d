/*
 * Describes one file by number, type and status, with its amount, monthly installment amount,
 * duration in months and bank card type code. FileNumber is a long rather than an int.
 */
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
