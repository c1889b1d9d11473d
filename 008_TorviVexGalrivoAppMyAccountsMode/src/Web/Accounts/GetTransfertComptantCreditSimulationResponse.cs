/*
 * Returns a SimulationTransfertComptantCredit result alongside the shared ResponseBase fields.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetTransfertComptantCreditSimulationResponse : ResponseBase
    {
        public SimulationTransfertComptantCredit Simulation { get; set; }
    }
}
