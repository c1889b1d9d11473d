/*
 * VNF step 3 response returning a SimulationVNF and legal mentions text.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVNFStep3Response : ResponseBase
{
    public SimulationVNF Simulation { get; set; }

    public string LegalMentions { get; set; }
}
