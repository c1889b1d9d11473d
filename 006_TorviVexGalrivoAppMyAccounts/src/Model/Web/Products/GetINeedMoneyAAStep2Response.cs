/*
 * I Need Money AA step 2 response returning legal mentions and a SimulationAdvanceArgent from the
 * revolving account model.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyAAStep2Response : ResponseBase
    {
        public string LegalMentions { get; set; }
        public SimulationAdvanceArgent Simulation { get; set; }
    }
}
