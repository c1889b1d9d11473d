/*
 * Result of a simulation for a requested amount, with interest, insurance, the duration range
 * allowed for that amount, the total, and a first payment followed by OtherPaymentsCount payments
 * of OtherPayments, plus the full installment plan.
 */
using System.Collections.Generic;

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
        public List<Installment> InstallmentPlan { get; set; }
    }
}
