/*
 * AA advantages response returning an AccountOffer with the currency code and symbol, a rate scale
 * code and legal mentions text.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
	public class GetAAAdvantagesResponse : ResponseBase
	{
        public AccountOffer AvanceArgentOffer { get; set; }

        public string CurrencyCode { get; set; }

        public string CurrencySymbol { get; set; }

        public string RateScaleCode { get; set; }

        public string LegalMentions { get; set; }
    }
}
