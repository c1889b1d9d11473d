/*
 * I Need Money VPlus step 1 response returning a SimulationVirementPlus.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyVPlusStep1Response : ResponseBase
    {
        public SimulationVirementPlus Simulation { get; set; }
    }
}
