/*
 * I Need Money TCC step 1 response returning a SimulationTransfertComptantCredit.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetINeedMoneyTCCStep1Response : ResponseBase
    {
		public SimulationTransfertComptantCredit Simulation { get; set; }
	}
}
