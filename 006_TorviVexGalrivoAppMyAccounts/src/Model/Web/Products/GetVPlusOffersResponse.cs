/*
 * Response holding four separate AccountOffer entries, any of which may be null. It has one
 * CurrencyCode and one LegalMentions string for the whole response, not one per offer.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusOffersResponse : ResponseBase
    {
        
        public AccountOffer VirementPlusRegularOffer { get; set; }
        
        public AccountOffer VirementNFoisOffer { get; set; }
        
        public AccountOffer VirementPlusPostponementOffer { get; set; }
        
        public AccountOffer VirementPlusPromoOffer { get; set; }
        
        public string CurrencyCode { get; set; }
        
        public string LegalMentions { get; set; }
    }
}
