/*
 * Result of a simulation for a requested amount: the effective annual rate, the interest, the
 * total to repay and the installment plan.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationAdvanceArgent
    {
        public double RequestedAmount { get; set; }
        public double EffectiveAnnualPercentageRate { get; set; }
        public double InterestAmount { get; set; }
        public double TotalAmount { get; set; }
        public List<Installment> InstallmentPlan { get; set; }
    }
}
