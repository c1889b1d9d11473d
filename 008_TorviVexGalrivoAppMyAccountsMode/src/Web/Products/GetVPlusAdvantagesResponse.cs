/*
 * Response carrying the regular VirementPlus offer and the currency code for its amounts.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetVPlusAdvantagesResponse : ResponseBase
    {
        public AccountOffer VirementPlusRegularOffer { get; set; }

        public string CurrencyCode { get; set; }
    }
}
