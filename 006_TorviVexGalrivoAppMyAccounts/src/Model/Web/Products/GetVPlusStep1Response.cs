/*
 * VPlus step 1 response combining the offer and currency fields also found in the VNF step 2
 * response with a SimulationVirementPlus, legal mentions and a rate scale code; it has no
 * AccountInfo availability field.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVPlusStep1Response : ResponseBase
{
    public AccountOffer VirementOffer { get; set; }
    
    public TransferAvailableOffer TransfertDisponibleOffer { get; set; }

    public string CurrencyCode { get; set; }

    public string CurrencySymbol { get; set; }

    public SimulationVirementPlus Simulation { get; set; }

    public string LegalMentions { get; set; }

    public string RateScaleCode { get; set; }
}
