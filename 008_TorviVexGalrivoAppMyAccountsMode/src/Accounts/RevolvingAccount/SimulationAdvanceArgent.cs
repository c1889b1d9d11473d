/*
 * Result of a simulation for a requested amount: effective annual rate, interest, total amount and
 * the plan, each step an Installment.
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
