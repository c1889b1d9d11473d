/*
 * Result of a simulation for a requested amount: effective rate, interest, insurance and total
 * amounts, the duration range allowed for that amount, and payments given as FirstPayment plus
 * OtherPaymentsCount further payments of OtherPayments each.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationTransfertComptantCredit
    {
        public double RequestedAmount { get; set; }
        public double EffectiveAnnualPercentageRate { get; set; }
        public double InterestAmount { get; set; }
        public double InsuranceAmount { get; set; }
        public int MinimumPossibleDurationInMonthForRequestedAmount { get; set; }
        public int MaximumPossibleDurationInMonthForRequestedAmount { get; set; }
        public double TotalAmount { get; set; }
        public double FirstPayment { get; set; }
        public double OtherPayments { get; set; }
        public int OtherPaymentsCount { get; set; }
    }
}
