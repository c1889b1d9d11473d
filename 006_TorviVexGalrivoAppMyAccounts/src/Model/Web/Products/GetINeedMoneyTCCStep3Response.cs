/*
 * I Need Money TCC step 3 response returning the same simulation type as step 1, plus legal
 * mentions.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyTCCStep3Response : ResponseBase
    {
        public SimulationTransfertComptantCredit Simulation { get; set; }

        public string LegalMentions { get; set; }
    }
}
