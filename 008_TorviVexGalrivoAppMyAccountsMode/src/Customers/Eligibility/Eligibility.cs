/*
 * Carries an eligibility result with status and activity codes, a cancellation period, currency,
 * and annual and monthly fees for Family and Solo. The class does not tie monthly fees to annual
 * ones.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Customers.Eligibility
{
    public class Eligibility
    {
        public string ActivityCode { get; set; }
        public int CancellationPeriod { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public double FamilyAnnualFeeAmount { get; set; }
        public double FamilyMonthlyFeeAmount { get; set; }
        public double SoloAnnualFeeAmount { get; set; }
        public double SoloMonthlyFeeAmount { get; set; }
        public string StatusCode { get; set; }
    }
}
