/*
 * VPlus advantages response returning the regular AccountOffer, a currency code and legal
 * mentions, without a currency symbol.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class GetVPlusAdvantagesResponse : ResponseBase
{
    public AccountOffer VirementPlusRegularOffer { get; set; }
    
    public string CurrencyCode { get; set; }

    public string LegalMentions { get; set; }
}
