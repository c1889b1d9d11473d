/*
 * VNF step 2 response returning two offers, an AccountOffer and a TransferAvailableOffer, plus
 * availability as AccountInfo, currency code and symbol, legal mentions and a rate scale code.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVNFStep2Response : ResponseBase
{
    public AccountOffer VirementOffer { get; set; }

    public TransferAvailableOffer TransfertDisponibleOffer { get; set; }

    public AccountInfo VirementPlusAvailability { get; set; }

    public string CurrencyCode { get; set; }

    public string CurrencySymbol { get; set; }

    public string LegalMentions { get; set; }

    public string RateScaleCode { get; set; }
}
