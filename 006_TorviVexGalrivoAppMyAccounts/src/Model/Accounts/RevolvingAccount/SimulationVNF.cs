/*
 * Result of a simulation, giving the currency code, the effective and nominal annual rates, the
 * total amount and the installment plan.
 */
using System.Collections.Generic;
using static TorviVex.Galrivo.App.MyAccounts.Model.Accounts.AccountOffer;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationVNF
    {
        public string CurrencyCode { get; set; }
        public double EffectiveAnnualPercentageRate { get; set; }
        public double NominalAnnualPercentageRate { get; set; }
        public double TotalAmount { get; set; }
        public List<Installment> InstallmentPlan { get; set; }
    }
}
