/*
 * Bounds a monthly installment choice by placing a proposed value beside the lowest and highest
 * values allowed.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount
{
    public class SimulationVirementPlus
    {
        public double ProposedMonthlyInstallment { get; set; }// : mensualité proposée (45.44097685)
        public double MinimumPossibleMonthlyInstallment { get; set; }// : minimum possible mensualité (30)
        public double MaximumPossibleMonthlyInstallment { get; set; }// : maximum possible mensualité (300)
    }
}
