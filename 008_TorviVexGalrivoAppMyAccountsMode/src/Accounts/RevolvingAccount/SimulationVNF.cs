/*
 * Simulation result giving a currency code, effective annual rate, total amount and the instalment
 * plan as Installment entries.
 */
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationVNF
    {
        public string CurrencyCode { get; set; }
        public double EffectiveAnnualPercentageRate { get; set; }
        public double TotalAmount { get; set; }
        public List<Installment> InstallmentPlan { get; set; }
    }
}
