/*
 * VPlus simulation response returning a single SimulationVirementPlus.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVPlusSimulationResponse : ResponseBase
{
    public SimulationVirementPlus Simulation { get; set; }
}
