/*
 * Returns a SimulationVNF result on top of the ResponseBase fields.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetVNFSimulationResponse : ResponseBase
    {
        public SimulationVNF Simulation { get; set; }
    }
}
