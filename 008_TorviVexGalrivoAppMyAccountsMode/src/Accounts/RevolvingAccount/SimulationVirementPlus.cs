/*
 * Simulation result proposing a monthly instalment together with the lowest and highest monthly
 * instalment allowed.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationVirementPlus
    {
        public double ProposedMonthlyInstallment { get; set; }
        public double MinimumPossibleMonthlyInstallment { get; set; }
        public double MaximumPossibleMonthlyInstallment { get; set; }
    }
}
