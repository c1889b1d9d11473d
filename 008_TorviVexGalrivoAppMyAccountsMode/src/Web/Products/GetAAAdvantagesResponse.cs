using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products
{
    public class GetAAAdvantagesResponse : ResponseBase
    {
        /// <summary>
		/// Avance Argent accout offer
        /// </summary>
        public AccountOffer AvanceArgentOffer { get; set; }
        
		/// <summary>
        /// The currency code of the account
        /// </summary>
        public string CurrencyCode { get; set; }

		/// <summary>
        /// The currency symbol of the account
        /// </summary>
        public string CurrencySymbol { get; set; }
    }
}
