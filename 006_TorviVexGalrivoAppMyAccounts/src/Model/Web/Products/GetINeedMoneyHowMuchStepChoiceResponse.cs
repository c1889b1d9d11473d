/*
 * How much choice response returning an AA simulation and a VPlus simulation, one field for each
 * Guid in the request.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyHowMuchStepChoiceResponse : ResponseBase
    {
        public SimulationAdvanceArgent AASimulation { get; set; }

        public SimulationVirementPlus VPlusSimulation { get; set; }
    }
}
