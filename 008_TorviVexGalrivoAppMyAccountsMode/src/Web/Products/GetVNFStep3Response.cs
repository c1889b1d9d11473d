/*
 * Response for the third VNF step, carrying only a SimulationVNF result.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVNFStep3Response : ResponseBase
    {
        public SimulationVNF Simulation { get; set; }        
    }
}
