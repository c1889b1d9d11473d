/*
 * Returns a SimulationAdvanceArgent result on top of the shared ResponseBase fields.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetAdvanceArgentSimulationResponse : ResponseBase
    {
        public SimulationAdvanceArgent Simulation { get; set; }
    }
}
