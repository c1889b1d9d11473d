/*
 * Response carrying four AccountOffer variants (regular, NFois, postponement and promo) plus one
 * currency code for the whole response.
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
    }
}
