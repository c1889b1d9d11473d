/*
 * Carries the SimulationVNF result on top of the ResponseBase members.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetVNFSimulationResponse : ResponseBase
    {
        public SimulationVNF Simulation { get; set; }
    }
}
