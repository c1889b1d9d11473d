/*
 * Carries the advance-argent simulation result on top of the ResponseBase members.
 */
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Accounts
{
    public class GetAdvanceArgentSimulationResponse : ResponseBase
    {
        public SimulationAdvanceArgent Simulation { get; set; }
    }
}
